/*
 * Runs single Amazon S3 transfer attempts for the retry loop that HttpClient.sendRequest drives.
 * Each attempt builds a fresh S3 client from the stored region, protocol and credentials. It then
 * either uploads the reader's data through a TransferUtility or downloads an object into a writer.
 * While it runs it sets the base class flags writingFinished and readingStarted.
 * HttpClient.handleException reads those flags to decide whether a failure counts as a request,
 * server or response timeout.
 */
namespace Pelridor.Client.Net.HTTP.Client.AmazonS3
{
    using System;
    using System.IO;
    using System.Net;

    using Amazon;
    using Amazon.Runtime;
    using Amazon.S3;
    using Amazon.S3.Model;
    using Amazon.S3.Transfer;

    using Pelridor.Common;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Functionality;
    using ErrorType = Pelridor.Common.Diagnostics.ErrorType;

    /// <summary>
    /// Client communication with Amazon S3.
    /// </summary>
    internal class AmazonS3Client : HttpClient
    {        
        #region private members

        private readonly RegionEndpoint regionEndpoint;

        /// <summary>
        /// Only Protocol.HTTP turns on UseHttp in createClient; any other value leaves the SDK
        /// default.
        /// </summary>
        private readonly Protocol communicationProtocol;

        private readonly string accessKey;

        private readonly string secretAccessKey;

        /// <summary>
        /// A null token selects plain access key credentials in createClient; any non-null value,
        /// even an empty one, selects session credentials.
        /// </summary>
        private readonly string sessionToken;

        #endregion

        #region private methods

        /// <summary>
        /// Decides the operation from the request's runtime type. An upload request wins over a
        /// download request, and any other type throws with AmazonUnsupportedRequest written into
        /// the shared systemResult. Because it throws before either flag is set, writingFinished
        /// stays false.
        /// </summary>
        private static bool isUploadRequest(IRequestBase request, SystemResult systemResult)
        {
            if (request is TransferUtilityUploadRequest)
            {
                return true;
            }

            if (request is GetObjectRequest)
            {
                return false;
            }
            
            systemResult.ErrorType = ErrorType.AmazonUnsupportedRequest;
            
            throw new PelridorClientNetException(systemResult);
        }

        /// <summary>
        /// Uploads the reader's content under the request's bucket and key. Both an IOException and
        /// a NotSupportedException are rethrown as a PelridorClientNetException with
        /// ErrorType.RequestTimeout, so sendRequest handles them through its RequestTimeout branch.
        /// </summary>
        private static void writeRequest(TransferUtility utility, TransferUtilityUploadRequest request, HttpRequestReader reader)
        {
            try
            {
                utility.Upload(reader, request.BucketName, request.Key);
            }
            catch (IOException)
            {
                SystemResult systemResult = new SystemResult(ModuleType.ClientNetModule, FunctionType.ExecuteDataTransferFunction, ErrorType.RequestTimeout);
                throw new PelridorClientNetException(systemResult);
            }
            catch (NotSupportedException)
            {
                SystemResult systemResult = new SystemResult(ModuleType.ClientNetModule, FunctionType.ExecuteDataTransferFunction, ErrorType.RequestTimeout);
                throw new PelridorClientNetException(systemResult);
            }
        }

        /// <summary>
        /// Copies the S3 response stream into the given writer, or into a new HttpResponseWriter
        /// when the writer is null. An IOException during the copy becomes ResponseTimeout.
        /// </summary>
        private static void readResponse(GetObjectResponse response, HttpResponseWriter writer)
        {
            HttpResponseWriter httpResponseWriter = writer ?? new HttpResponseWriter();

            try
            {
                httpResponseWriter.WriteAllFrom(response.ResponseStream);
            }
            catch (IOException)
            {
                SystemResult systemResult = new SystemResult(ModuleType.ClientNetModule, FunctionType.ExecuteDataTransferFunction, ErrorType.ResponseTimeout);
                
                throw new PelridorClientNetException(systemResult);
            }            
        }

        /// <summary>
        /// transferTimeout is taken as milliseconds for ReadWriteTimeout, so 30000 gives a
        /// 30-second read/write limit.
        /// </summary>
        private IAmazonS3 createClient(int transferTimeout)
        {
            AmazonS3Config config = new AmazonS3Config()
            {
                RegionEndpoint = this.regionEndpoint,
                UseHttp = this.communicationProtocol == Protocol.HTTP,
                ReadWriteTimeout = TimeSpan.FromMilliseconds(transferTimeout),
            };
            
            IAmazonS3 client;
            
            if (this.sessionToken != null)
            {
                SessionAWSCredentials sessionCredentials = new SessionAWSCredentials(this.accessKey, this.secretAccessKey, this.sessionToken);
                client = AWSClientFactory.CreateAmazonS3Client(sessionCredentials, config);
            }
            else
            {
                client = AWSClientFactory.CreateAmazonS3Client(this.accessKey, this.secretAccessKey, config);
            }

            return client;
        }

        /// <summary>
        /// Makes one request attempt.
        /// </summary>
        /// <param name="request">Encapsulates request.</param>
        /// <param name="reader">Http request reader.</param>
        /// <param name="writer">Http response writer.</param>
        /// <param name="requestTimeout">Request timeout in miliseconds.</param>
        /// <param name="responseTimeout">Response timeout in miliseconds.</param>
        /// <param name="transferTimeout">Transfer timeout in miliseconds.</param>
        /// <param name="systemResult">New result is stored in this object.</param>
        /// <returns>Received reply.</returns>
        protected override IResponseBase makeRequest(IRequestBase request, HttpRequestReader reader, HttpResponseWriter writer, int requestTimeout, 
            int responseTimeout, int transferTimeout, SystemResult systemResult)
        {
            // A new client is created and disposed on every attempt, so a retry never reuses a
            // connection or config from a failed one.
            using (IAmazonS3 client = this.createClient(transferTimeout))
            {
                // Either upload of a file to a bucket or reading a file from a bucket.
                if (isUploadRequest(request, systemResult))
                {
                    // Fails with request timeout...
                    using (TransferUtility utility = new TransferUtility(client))
                    {
                        writeRequest(utility, (TransferUtilityUploadRequest)request, reader);

                        // Set only after Upload returns, so an exception that reaches
                        // handleException during the upload is classified as RequestTimeout.
                        this.writingFinished = true;
                    }
                }
                else
                {
                    // Set before GetObject, so a failure while waiting for the object is
                    // classified as ServerTimeout rather than RequestTimeout.
                    this.writingFinished = true;

                    // Fails with response timeout...
                    using (GetObjectResponse s3Response = client.GetObject((GetObjectRequest)request))
                    {
                        // From here on, a failure counts as ResponseTimeout, including one during
                        // readResponse.
                        this.readingStarted = true;

                        // Empty files are allowed so OK status is expected as well as partial content.
                        if (s3Response.HttpStatusCode != HttpStatusCode.OK && s3Response.HttpStatusCode != HttpStatusCode.PartialContent)
                        {
                            // A status other than 200 or 206 is reported as a ConnectionError,
                            // with the status name, such as "NotFound", as the message.
                            systemResult.ErrorType = ErrorType.ConnectionError;
                            systemResult.ErrorMessage = s3Response.HttpStatusCode.ToString();

                            throw new PelridorClientNetException(systemResult);
                        }
                        
                        readResponse(s3Response, writer);
                    }
                }
            }

            // Success is written into the same SystemResult object that sendRequest created for
            // this attempt, and the response wraps it.
            systemResult.ErrorType = ErrorType.Success;

            return new AmazonS3Response(systemResult);
        }

        #endregion

        #region constructor

        /// <summary>
        /// Stores the arguments as given, without checks; they are used on every call to
        /// createClient.
        /// </summary>
        public AmazonS3Client(RegionEndpoint regionEndpoint, Protocol communicationProtocol, string accessKey, string secretAccessKey, string sessionToken)
        {
            this.regionEndpoint = regionEndpoint;
            this.communicationProtocol = communicationProtocol;

            this.accessKey = accessKey;
            this.secretAccessKey = secretAccessKey;
            this.sessionToken = sessionToken;
        }

        #endregion
    }
}
