/*
 * Sends one request and returns the parsed reply, using HttpResources as the underlying web
 * request. makeRequest builds an HttpRequest from the server address and the caller's request,
 * creates the web request with the three timeouts, and writes the body through writeRequest. It
 * then fetches the response, rejects any non-OK status, and reads the body through readResponse
 * before handing it to ResponseBase.Create. The inherited writingFinished and readingStarted flags
 * are set between these steps. Most failures surface as PelridorClientNetException carrying a
 * SystemResult, and the finally block aborts the request when it did not complete.
 */
using System;
using System.IO;
using System.Net;
using NLog;
using Pelridor.Common.Functionality;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Runtime;

namespace Pelridor.Client.Net.HTTP.Client.Default {
  /// <summary>
  /// Specifies the default client which provides Pelridor Net capabilities through .net libraries.
  /// </summary>
  internal class DefaultClient : HttpClient {
    private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

    private readonly Uri serverAddress;

    /// <summary>
    /// Multipart mixed requests send no body from here. Otherwise the body comes from the caller's
    /// reader, or from the request Contents wrapped in a new reader.
    /// </summary>
    private static void writeRequest(HttpResources httpResources, HttpRequest httpRequest, HttpRequestReader reader) {
      if (httpRequest.ContentType != HttpContentType.MultipartMixed) {
        try {
          if ((reader != null) || (httpRequest.Contents != null)) {
            HttpRequestReader actualReader = reader ?? new HttpRequestReader(httpRequest.Contents);
            // Only the bytes left from the current position are sent. For example, Length 1000 and
            // Position 200 gives a ContentLength of 800.
            httpResources.Request.ContentLength = actualReader.Length - actualReader.Position;
            httpResources.GetRequestStream();

            try {
              actualReader.ReadAllTo(httpResources.RequestStream);
            } finally {
              if (httpResources.RequestStream != null) {
                httpResources.RequestStream.Close();
              }
            }
          } else {
            // With neither a reader nor contents, an empty body is declared.
            httpResources.Request.ContentLength = 0;
          }
        } catch (IOException ex) {
          var systemResult = new SystemResult(ModuleType.NetClient, FunctionType.HttpProtocol, ErrorType.ReadRequestError);
          nlogger.ErrorException(ex.Message, ex);
          throw new PelridorClientNetException(systemResult);
        } catch (NotSupportedException ex) {
          var systemResult = new SystemResult(ModuleType.NetClient, FunctionType.HttpProtocol, ErrorType.ReadRequestError);
          nlogger.ErrorException(ex.Message, ex);
          throw new PelridorClientNetException(systemResult);
        } catch (WebException ex) {
          // Logging stops once three or more consecutive errors have been counted, so repeated
          // failures do not flood the log.
          if (HttpClientStatistics.ErrorsInARow < 3) {
            nlogger.ErrorException(ex.Message, ex);
          }

          // On Mono, an inner IOException whose message contains both "authentication" and
          // "failed" becomes a TrustFailure WebException. Every other case rethrows the original
          // exception with its stack.
          if (RuntimeInfo.IsMonoRuntime) {
            if (ex.InnerException != null) {
              IOException innerException = ex.InnerException as IOException;

              if ((innerException != null) && innerException.Message.Contains("authentication") && innerException.Message.Contains("failed")) {
                throw new WebException("Invalid certificate", WebExceptionStatus.TrustFailure);
              }
            }

            throw;
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// With no caller writer, the body is collected into a new writer, which is closed and its
    /// Contents returned. With a caller writer, null is returned and that writer is left open for
    /// the caller.
    /// </summary>
    private static byte[] readResponse(HttpResources httpResources, HttpResponseWriter writer) {
      byte[] result = null;
      HttpResponseWriter actualWriter = writer ?? new HttpResponseWriter();

      try {
        try {
          httpResources.GetResponseStream();
          actualWriter.WriteAllFrom(httpResources.ResponseStream);
        } catch (IOException ex) {
          var systemResult = new SystemResult(ModuleType.NetClient, FunctionType.HttpProtocol, ErrorType.WriteResponseError);
          nlogger.ErrorException(ex.Message, ex);
          throw new PelridorClientNetException(systemResult);
        }
      } finally {
        if (writer == null) {
          actualWriter.Close();
          result = actualWriter.Contents;
        }
      }

      return result;
    }

    /// <summary>
    /// Makes a service request.
    /// </summary>
    /// <param name="request">Specifies the request.</param>
    /// <param name="reader">Specifies the reader.</param>
    /// <param name="writer">Specifies the writer.</param>
    /// <param name="requestTimeout">Specifies the request timeout in seconds.</param>
    /// <param name="responseTimeout">Specifies the response timeout in seconds.</param>
    /// <param name="transferTimeout">Specifies the transfer timeout in seconds.</param>
    /// <param name="systemResult">Specifies the system result.</param>
    /// <returns>
    /// 	<see cref="IResponseBase"/> if request was successful; otherwise <see cref="ResponseBase.Empty"/>.
    /// </returns>
    protected override IResponseBase makeRequest(IRequestBase request, HttpRequestReader reader, HttpResponseWriter writer, int requestTimeout, int responseTimeout, int transferTimeout, SystemResult systemResult) {
      bool httpRequestSent = false;
      // A read-limited writer makes the finally block abort the request even after a successful
      // read.
      bool transform = (writer != null) ? writer.IsReadLimited : false;

      RequestBase actualRequest = (RequestBase)request;
      HttpRequest httpRequest = new HttpRequest(serverAddress, actualRequest);

      using (var httpResources = new HttpResources()) {
        try {
          httpResources.CreateRequest(httpRequest, requestTimeout, responseTimeout, transferTimeout);

          if (reader != null) {
            // Write buffering is turned off when the body comes from a caller reader, so it is
            // streamed rather than held first.
            httpResources.Request.AllowWriteStreamBuffering = false;
          }

          writeRequest(httpResources, httpRequest, reader);
          this.writingFinished = true;
          httpResources.GetResponse();
          this.readingStarted = true;

          // Only 200 OK is accepted. Any other status, other 2xx codes included, is recorded in
          // the caller's systemResult and thrown.
          if (httpResources.Response.StatusCode != HttpStatusCode.OK) {
            systemResult.ErrorType = Pelridor.Common.Diagnostics.ErrorType.ResponseStatusCodeError;
            systemResult.ErrorMessage = httpResources.Response.StatusCode.ToString();
            throw new PelridorClientNetException(systemResult);
          }

          var contents = readResponse(httpResources, writer);
          var response = new HttpResponse(HttpUtil.GetAsContentType(httpResources.Response.ContentType), contents, httpResources.Response.Headers);
          // Set only after the body has been read. Any earlier exception leaves it false, so the
          // finally block aborts the request.
          httpRequestSent = true;

          try {
            return ResponseBase.Create(response, actualRequest);
          } catch (Exception ex) {
            systemResult.ErrorType = ErrorType.UnknownError;
            systemResult.ExceptionInfo = new ExceptionInfo(ex.GetType().Name, ex.Message, ex.StackTrace);
            nlogger.ErrorException(ex.Message, ex);
            throw new PelridorClientNetException(systemResult);
          }
        } finally {
          if (transform || !httpRequestSent) {
            httpResources.AbortRequest();
          }
        }
      }
    }

    /// <summary>
    /// Initializes a new instance of default Pelridor HTTP Client class with a server address.
    /// </summary>
    /// <param name="serverAddress">Specifies the server address.</param>
    public DefaultClient(Uri serverAddress) {
      this.serverAddress = serverAddress;
    }
  }
}
