namespace Pelridor.Client.Net.HTTP.Client
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;

    using Amazon;
    using Amazon.S3.Model;

    using NLog;

    using Pelridor.Client.GlobalSettings;
    using Pelridor.Client.Net.HTTP.Client.AmazonS3;
    using Pelridor.Client.Net.HTTP.Client.Default;
    using Pelridor.Client.Net.HTTP.Client.OpenStack;
    using Pelridor.Common;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Functionality;
    using Pelridor.Properties;

    public abstract class HttpClient
    {
        #region private members

        private static Logger nlogger;

        /// <summary>
        /// Proxy settings.
        /// </summary>
        private static IWebProxy proxySettings;

        #endregion

        #region protected members

        /// <summary>
        /// Indicates if all data was written to network stream.
        /// </summary>
        protected bool writingFinished;

        /// <summary>
        /// Indicates if reading of the network stream has started.
        /// </summary>
        protected bool readingStarted;

        #endregion
        
        #region protected methods

        /// <summary>
        /// Creates request, reads and writes data if needed and processes http response according to request operation type.
        /// </summary>
        /// <param name="request">Encapsulates master request data.</param>
        /// <param name="reader">Http request reader.</param>
        /// <param name="writer">Http response writer.</param>
        /// <param name="requestTimeout">Request timeout in miliseconds.</param>
        /// <param name="responseTimeout">Response timeout in miliseconds.</param>
        /// <param name="transferTimeout">Transfer timeout in miliseconds.</param>
        /// <param name="systemResult">New result is stored in this object.</param>
        /// <returns>Received reply</returns>
        protected abstract IResponseBase makeRequest(IRequestBase request, HttpRequestReader reader, HttpResponseWriter writer,
            int requestTimeout, int responseTimeout, int transferTimeout, SystemResult systemResult);
        
        #endregion

        #region private methods        

        /// <summary>
        /// Callback used to validate the servers certificate, used only in case where self-signed certificate is used.
        /// </summary>
        private static bool certificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None
                || (BrandServers.SelfSignedCertificate && sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors);
        }
        
        /// <summary>
        /// Processes all web exceptions and updates system result. 
        /// Following exceptions are handled:
        /// 
        /// 1) WebException - indicates various errors, more detailed description gets from exception Status property:
        ///    ConnectFailure - Connection error.
        ///    ReceiveFailure - Receive failure to the server.
        ///    SendFailure - Send failure to the server.
        ///    NameResolutionFailure - Name resolution error.
        ///    TrustFailure - Server certificate cannot be validated.
        ///    SecureChannelFailure - Error establishing a connection using SSL.
        ///    PipelineFailure - Request was a piplined request and the connection was closed before the response was received.
        ///    RequestCanceled - The request was canceled, the Abort method was called or an unclassifiable error occurred.
        ///    ProtocolError - Response received from the server is completed but indicates an error at the protocol level.
        ///    Pending - An internal asynchronous request is pending.
        ///    ConnectionClosed - The connection was prematurely closed.
        ///    ServerProtocolViolation - The server response was not a valid HTTP response.
        ///    KeepAliveFailure - A connection was closed when repository server needed to read from the request stream.
        ///    Timeout - Server does response to the request or the request itself.
        ///    ProxyNameResolutionFailure - Name resolution for the proxy server failed.
        ///    MessageLengthLimitExceeded - A message was received that exceeded the specified limit when sending a request or receiving a response from the server.
        ///    CacheEntryNotFound - The specified cache entry was not found.
        ///    RequestProhibitedByCachePolicy - The request was not permitted by the specified cache protocol.
        ///    RequestProhibitedByProxy - This request was not permitted by the proxy.
        ///    UnknownError - An exception of unknown type has occurred.
        ///    
        /// 2) SecurityException - Security exception is thrown when repository server fails a demand security check, mostly because he
        ///    has not all needed permissions, so when this happens somebody should check what is wrong.
        /// 
        /// 3) IOException - When it is caused by a socket exception, the error type depends on the transfer stage: RequestTimeout when
        /// writing to the network stream has not finished, ServerTimeout when reading of the response has not started and ResponseTimeout
        /// otherwise. Any other IOException is rethrown.
        /// 
        /// Handled exceptions are rethrown as PelridorClientNetException, all other exceptions are rethrown.
        /// </summary>
        /// <param name="exception">Incoming web exception.</param>
        /// <param name="systemResult">Results of web exception handling, become part of the system result.</param>
        private void handleException(Exception exception, SystemResult systemResult)
        {
            if (exception is WebException)
            {
                WebException webException = exception as WebException;

                if (webException.Response != null)
                {
                    nlogger.Error(GlobalResources.RequestErrorFormat, webException.Response.ResponseUri, exception.Message);
                }
                else
                {
                    if (HttpClientStatistics.ErrorsInARow < 3)
                    {
                        nlogger.Error(GlobalResources.ExceptionMessageFormat, exception.Message);
                    }
                }

                switch (webException.Status)
                {
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.ReceiveFailure:
                    case WebExceptionStatus.SendFailure:
                    case WebExceptionStatus.PipelineFailure:
                    case WebExceptionStatus.RequestCanceled:
                    case WebExceptionStatus.ProtocolError:
                    case WebExceptionStatus.ConnectionClosed:
                    case WebExceptionStatus.ServerProtocolViolation:
                    case WebExceptionStatus.KeepAliveFailure:
                    case WebExceptionStatus.Timeout:
                        if (!this.writingFinished)
                        {
                            systemResult.ErrorType = ErrorType.RequestTimeout;
                        }
                        else
                        {
                            if (!this.readingStarted)
                            {
                                // Connection closed before client starts receiving server response...
                                systemResult.ErrorType = ErrorType.ServerTimeout;
                            }
                            else
                            {
                                // Can happen during response retrieving...
                                systemResult.ErrorType = ErrorType.ResponseTimeout;
                            }
                        }

                        systemResult.ErrorMessage = Convert.ToString(webException.Status);
                        break;
                    case WebExceptionStatus.NameResolutionFailure:
                        systemResult.ErrorType = ErrorType.ServerNotFound;
                        break;
                    case WebExceptionStatus.TrustFailure:
                        systemResult.ErrorType = ErrorType.TrustError;
                        break;
                    case WebExceptionStatus.SecureChannelFailure:
                        systemResult.ErrorType = ErrorType.SecureChannelError;
                        break;
                    case WebExceptionStatus.Pending:
                        systemResult.ErrorType = ErrorType.PendingRequest;
                        break;
                    case WebExceptionStatus.ProxyNameResolutionFailure:
                        systemResult.ErrorType = ErrorType.ProxyNotAvailable;
                        break;
                    case WebExceptionStatus.MessageLengthLimitExceeded:
                        systemResult.ErrorType = ErrorType.MessageLengthLimitExceeded;
                        break;
                    case WebExceptionStatus.CacheEntryNotFound:
                        systemResult.ErrorType = ErrorType.CacheEntryNotFound;
                        break;
                    case WebExceptionStatus.RequestProhibitedByCachePolicy:
                        systemResult.ErrorType = ErrorType.RequestProhibitedByCachePolicy;
                        break;
                    case WebExceptionStatus.RequestProhibitedByProxy:
                        systemResult.ErrorType = ErrorType.RequestProhibitedByProxy;
                        break;
                    default:
                        systemResult.ErrorType = ErrorType.UnknownError;
                        break;
                }

                systemResult.ExceptionInfo = new ExceptionInfo(
                    exception.GetType().Name, 
                    exception.Message, 
                    exception.StackTrace);

                throw new PelridorClientNetException(systemResult);
            }

            if (exception is SecurityException)
            {
                systemResult.ExceptionInfo = new ExceptionInfo(exception.GetType().Name, exception.Message, exception.StackTrace);

                throw new PelridorClientNetException(systemResult);
            }
            
            if (exception is IOException)
            {
                if (exception.InnerException is System.Net.Sockets.SocketException)
                {
                    if (!this.writingFinished)
                    {
                        // Writing the request to the network stream failed...
                        systemResult.ErrorType = ErrorType.RequestTimeout;
                    }
                    else
                    {
                        if (!this.readingStarted)
                        {
                            // Data receiving from the network stream failed...
                            systemResult.ErrorType = ErrorType.ServerTimeout;
                        }
                        else
                        {
                            // Reading the response failed...
                            systemResult.ErrorType = ErrorType.ResponseTimeout;
                        }
                    }

                    systemResult.ExceptionInfo = new ExceptionInfo(exception.GetType().Name, exception.Message, exception.StackTrace);

                    throw new PelridorClientNetException(systemResult);
                }
                
                throw exception;
            }
            
            throw exception;
        }
    
        /// <summary>
        /// Sends request; throws PelridorArgumentNullException if the request is null.
        /// A failed attempt is repeated while the attempt number is smaller than maxSendAttempts and the elapsed time
        /// is smaller than responseTimeout multiplied by maxSendAttempts. Before the next attempt the method waits until
        /// responseTimeout multiplied by the attempt number has elapsed. When no further attempt is allowed, the exception
        /// of the last failed attempt is thrown.
        /// </summary>
        /// <param name="request">Request to send.</param>
        /// <param name="reader">Http request reader.</param>
        /// <param name="writer">Http response writer.</param>
        /// <param name="requestTimeout">Request timeout in miliseconds.</param>
        /// <param name="responseTimeout">Response timeout in miliseconds.</param>
        /// <param name="transferTimeout">Transfer timeout in miliseconds.</param>
        /// <param name="maxSendAttempts">Maximum number of attempts.</param>
        /// <returns>Response.</returns>
        private IResponseBase sendRequest(IRequestBase request, HttpRequestReader reader, HttpResponseWriter writer, 
            int requestTimeout, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            if (request == null)
            {
                throw new PelridorArgumentNullException(GlobalResources.ParameterRequestNullValue);
            }

            if (responseTimeout <= 0)
            {
                throw new PelridorArgumentOutOfRangeException(GlobalResources.ParameterResponseTimeoutOutOfRange);
            }

            if (maxSendAttempts <= 0)
            {
                throw new PelridorArgumentOutOfRangeException(GlobalResources.ParameterMaxSendAttemptsOutOfRange);
            }

            IResponseBase response = null;

            // Create a stopwatch instance and start it.
            Stopwatch stopWatch = new Stopwatch();

            stopWatch.Start();

            // Send request attempt number.
            int attempt = 0;

            int maxResponseTimeout = responseTimeout * maxSendAttempts;

            // Variable indicates if the current operation transfers data.
            bool transferingData = request.OperationType == OperationType.DataDownload 
                || request.OperationType == OperationType.DownloadFromCache || request.OperationType == OperationType.DataTransfer;

            do
            {
                // Exception that indicates failed send operations.
                Exception sendRequestException = null;

                attempt += 1;
                
                try
                {
                    // Initial system result.
                    SystemResult systemResult = new SystemResult(ModuleType.ClientNetModule, FunctionType.ExecuteDataTransferFunction, ErrorType.Undefined);

                    this.writingFinished = false;
                    this.readingStarted = false;

                    try
                    {
                        // One attempt to do the request.
                        response = this.makeRequest(request, reader, writer, requestTimeout, responseTimeout, transferTimeout, systemResult);

                        HttpClientStatistics.IncreaseSuccessfulRequests();

                        SystemResult responseSystemResult = response.GetSystemResult();
                        if (responseSystemResult.ErrorType != ErrorType.Success)
                        {
                            HttpClientStatistics.IncreaseExecutionError();
                        }

                        HttpClientErrorReporting.ReportSystemResult(responseSystemResult);
                    }
                    catch (Exception exception)
                    {
                        if (HttpClientStatistics.ErrorsInARow < 3)
                        {
                            nlogger.ErrorException(exception.Message, exception);
                        }
                        
                        if (writer != null && writer.IsWritingAborted)
                        {
                            systemResult.ErrorType = ErrorType.WritingAborted;

                            throw new PelridorClientNetException(systemResult);
                        }
                        
                        if (reader != null && reader.IsReadingAborted)
                        {
                            systemResult.ErrorType = ErrorType.ReadingAborted;

                            throw new PelridorClientNetException(systemResult);
                        }
                        
                        this.handleException(exception, systemResult);
                    }
                }
                catch (PelridorClientNetException exception)
                {
                    if (HttpClientStatistics.ErrorsInARow < 3)
                    {
                        nlogger.ErrorException(exception.Message, exception);
                    }
                 
                    if (exception.SystemResult.ErrorType == ErrorType.ServerNotFound)
                    {
                        // Server not found.

                        HttpClientStatistics.IncreaseServerUnavailable();

                        sendRequestException = exception;
                    }
                    else if (exception.SystemResult.ErrorType == ErrorType.RequestTimeout)
                    {
                        // Sending request failed...

                        HttpClientStatistics.IncreaseRequestTimeout();

                        // Data download is not going to be repeated because reading/writing is aborted by custom reader/writer.
                        if (reader == null && writer == null)
                        {
                            sendRequestException = exception;
                        }
                        else
                        {
                            // Rethrow exception.
                            throw;
                        }
                    }
                    else if (exception.SystemResult.ErrorType == ErrorType.ServerTimeout)
                    {
                        // Connection closed before the response was received...

                        HttpClientStatistics.IncreaseServerTimeout();

                        if (transferingData && reader == null && writer == null)
                        {
                            sendRequestException = exception;
                        }
                        else
                        {
                            // Rethrow exception.
                            throw;
                        }
                    }
                    else if (exception.SystemResult.ErrorType == ErrorType.ResponseTimeout)
                    {
                        // Receiving response failed...

                        HttpClientStatistics.IncreaseResponseTimeout();

                        if (transferingData && reader == null && writer == null)
                        {
                            sendRequestException = exception;
                        }
                        else
                        {
                            // Rethrow exception.
                            throw;
                        }
                    }
                    else if (exception.SystemResult.ErrorType == ErrorType.ResponseDecodingError)
                    {
                        // Error in response decoding...

                        HttpClientStatistics.IncreaseResponseDecodingError();

                        if (transferingData && reader == null && writer == null)
                        {
                            sendRequestException = exception;
                        }
                        else
                        {
                            // Rethrow exception.
                            throw;
                        }
                    }
                    else
                    {
                        // Rethrow exception.
                        throw;
                    }
                }

                // If incoming response is not readed.
                if (response == null)
                {                    
                    stopWatch.Stop();

                    if (attempt < maxSendAttempts && stopWatch.ElapsedMilliseconds < maxResponseTimeout)
                    {                            
                        stopWatch.Start();

                        while (stopWatch.ElapsedMilliseconds < (responseTimeout * attempt))
                        {
                            Thread.Sleep(Net.Constants.IdleInterval);
                        }
                    }
                    else
                    {
                        throw sendRequestException;
                    }
                }
            } while (response == null && attempt < maxSendAttempts);

            return response;
        }

        #endregion
        
        #region class constructor

        static HttpClient()
        {
            nlogger = LogManager.GetCurrentClassLogger();

            // Update not acceptable maximum number of HTTP/1.1 connections to any server with specified limit in constants.
            ServicePointManager.DefaultConnectionLimit = Net.Constants.HttpClientConnectionLimit;

            if (BrandServers.SelfSignedCertificate)
            {
                // Accept self-signed certificates if self-signed certificate is used.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(certificateValidationCallback);
            }

            // Proxy server is the default proxy.
            proxySettings = WebRequest.DefaultWebProxy;
        }

        #endregion
        
        #region constructor

        protected HttpClient()
        {
            this.writingFinished = false;
            this.readingStarted = false;
        }

        #endregion

        #region methods

        /// <summary>
        /// Sends request that does not have any data associated to it.
        /// </summary>
        /// <param name="request">Object encapsulating request data.</param>
        /// <param name="responseTimeout">Response timeout in miliseconds.</param>        
        /// <param name="maxSendAttempts">Maximum number of attempts.</param>
        /// <returns>Received response</returns>
        public IResponseBase SendRequest(IRequestBase request, int responseTimeout, int maxSendAttempts)
        {
            try
            {
                return sendRequest(request, null, null, -1, responseTimeout, -1, maxSendAttempts);
            }
            catch (PelridorClientNetException exception)
            {
                Request communicationMessage = request as Request;                

                if (communicationMessage != null && HttpClientStatistics.ErrorsInARow < 3)
                {
                    nlogger.Error(GlobalResources.FunctionExecutionRequestErrorFormat, communicationMessage.FunctionType.ToString(),
                        exception.SystemResult.ErrorType.ToString());
                }

                throw;
            }
        }
        
        /// <summary>
        /// Sends request that has data associated to it.
        /// </summary>
        /// <param name="request">Object encapsulating request data.</param>
        /// <param name="reader">Data to send.</param>
        /// <param name="responseTimeout">Response timeout in miliseconds.</param>
        /// <param name="transferTimeout">Transfer timeout in miliseconds.</param>
        /// <param name="maxSendAttempts">Maximum number of attempts.</param>
        /// <returns>Received response</returns>
        public IResponseBase SendData(IRequestBase request, HttpRequestReader reader, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            return this.sendRequest(request, reader, null, responseTimeout, responseTimeout, transferTimeout, maxSendAttempts);
        }

        /// <summary>
        /// Receives data from the server.
        /// </summary>
        /// <param name="request">Object encapsulating request data.</param>
        /// <param name="writer">Data to receive.</param>
        /// <param name="responseTimeout">Response timeout in miliseconds.</param>
        /// <param name="transferTimeout">Transfer timeout in miliseconds.</param>
        /// <param name="maxSendAttempts">Maximum number of attempts.</param>
        /// <returns>Received response</returns>
        public IResponseBase GetData(IRequestBase request, HttpResponseWriter writer, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            return this.sendRequest(request, null, writer, responseTimeout, responseTimeout, transferTimeout, maxSendAttempts);
        }

        public static void RegisterServerCertificateValidationCallback(RemoteCertificateValidationCallback callback)
        {
            ServicePointManager.ServerCertificateValidationCallback = callback;
        }

        #endregion

        #region class properties

        public static IWebProxy ProxySettings
        {
            get
            {
                return proxySettings;
            }

            set
            {
                proxySettings = value;
            }
        }
        
        #endregion

        #region class methods

        public static HttpClient GetDefault(Uri serverAddress)
        {
            return new DefaultClient(serverAddress);
        }

        public static HttpClient GetAmazon(RegionEndpoint regionEndpoint, Amazon.S3.Protocol communicationProtocol, string accessKey, string secretAccessKey, string sessionToken)
        {
            return new AmazonS3Client(regionEndpoint, communicationProtocol, accessKey, secretAccessKey, sessionToken);
        }

        public static HttpClient GetOpenStack(string serverAddress, string userName, string apiKey)
        {
            return new OpenStackClient(serverAddress, userName, apiKey);
        }

        #endregion
    }
}
