/*
 * Posts an error report as a multipart HTTP request: a header carrying the error description and
 * attachment name, the attachment bytes streamed in buffer-sized pieces, then a closing footer.
 * The report counts as delivered only when the server answers 200 OK and its body contains the
 * success marker. Every failure is logged and reported as false instead of being thrown.
 */
using System;
using System.IO;
using System.Net;
using Pelridor.Common.Data;
using Pelridor.Common.IO;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using Pelridor.Properties;
using NLog;

namespace Pelridor.Common.Diagnostics
{
    /// <summary>
    /// Error reporting.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    public static class ErrorReporting
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public static bool SendReport(string errorDescription, string attachmentName, Stream attachmentStream, string errorReportingURL)
        {
            bool reported = false;

            try
            {
                // A fresh Guid string serves as the multipart boundary, which makes it unlikely to
                // occur inside the attachment bytes.
                string boundary = Guid.NewGuid().ToString();

                HttpWebRequest request = WebRequest.Create(errorReportingURL) as HttpWebRequest;

                request.Method = HttpMethod.POST.ToString();
                request.ContentType = string.Format(Constants.ErrorReportContentTypeFormat, boundary);

                string bodyHeader = string.Format(MultilineStrings.ErrorReportBodyHeaderFormat, boundary, errorDescription, attachmentName);
                string bodyFooter = string.Format(Constants.ErrorReportBodyFooterFormat, boundary);
                byte[] data;

                using (Stream stream = request.GetRequestStream())
                {
                    data = System.Text.Encoding.UTF8.GetBytes(bodyHeader);
                    stream.Write(data, 0, data.Length);

                    data = new byte[Constants.BufferSize];
                    // Rewinding sends the whole attachment even if it was read before; a stream
                    // that cannot seek throws here and the report fails.
                    attachmentStream.Seek(0, SeekOrigin.Begin);

                    int length;

                    do
                    {
                        // Read returns 0 only at the end of the attachment, which ends the loop.
                        length = attachmentStream.Read(data, 0, Constants.BufferSize);

                        if (0 < length)
                        {
                            stream.Write(data, 0, length);
                        }
                    }
                    while (0 < length);

                    // The footer closes the multipart body with the same boundary and must follow
                    // the attachment bytes.
                    data = System.Text.Encoding.UTF8.GetBytes(bodyFooter);
                    stream.Write(data, 0, data.Length);
                }

                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string result = System.Text.Encoding.UTF8.GetString(new MemoryStream(response.GetResponseStream().ReadToEnd()).ToArray());

                        // Upper-casing both sides makes the search for the success marker ignore
                        // case.
                        reported = result.ToUpper().Contains(Constants.ErrorReportResultSuccess.ToUpper());
                    }
                }

            }
            catch (Exception ex)
            {
                // This also catches an unreachable URL or a non-success HTTP status, which
                // GetResponse raises as WebException.
                nlogger.ErrorException(ex.Message, ex);
            }

            return (reported);
        }

        public static bool SendReport(DiagnosticsInfo diagnosticsInfo, string attachmentName, Stream attachmentStream, string errorReportingURL)
        {
            // A null diagnosticsInfo throws here, before the other overload's try block is
            // entered.
            return (SendReport(diagnosticsInfo.ToString(), attachmentName, attachmentStream, errorReportingURL));
        }
    }
}
