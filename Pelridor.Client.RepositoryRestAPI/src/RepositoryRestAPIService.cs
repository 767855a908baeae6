using System;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.ServiceModel.Description;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using NLog;
using Autodocs.ServiceModel.Web;
using Pelridor.Common.Runtime;
using Pelridor.Common.SCMService;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.RepositoryAPI;

namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// The RepositoryRestAPIService class.
    /// </summary>
    sealed public class RepositoryRestAPIService : IService
    {
        #region attributes

        /// <summary>
        /// The logger instance.
        /// </summary>
        private static readonly NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The service's URL.
        /// </summary>
        private string serviceURL;

        /// <summary>
        /// The service's host name.
        /// </summary>
        private string hostName;

        /// <summary>
        /// A boolean value indicating wether the service is running.
        /// </summary>
        private bool isRunning;

        /// <summary>
        /// The object used for the locking mechanism.
        /// </summary>
        private object publicLock;

        /// <summary>
        /// The service's host.
        /// </summary>
        private WebServiceHost webServiceHost;

        /// <summary>
        /// The service's name.
        /// </summary>
        private static readonly string serviceName = BrandParameters.RepositoryRestApiServiceName;

        /// <summary>
        /// The URI for the SDK.
        /// </summary>
        private static readonly string sdkUri = Settings.Default.SDKUri;

        /// <summary>
        /// The buffer size.
        /// </summary>
        private static readonly int bufferSize = Settings.Default.BufferSize;

        /// <summary>
        /// The download timeout.
        /// </summary>
        private static readonly string downloadTimeout = Settings.Default.SendTimeout;

        /// <summary>
        /// The upload timeout.
        /// </summary>
        private static readonly string uploadTimeout = Settings.Default.ReceiveTimeout;

        #endregion

        #region events

        /// <summary>
        /// The onUnhandledException event handler.
        /// </summary>
        private void onUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception exception = (Exception)args.ExceptionObject;
            nlogger.FatalException(Pelridor.Properties.GlobalResources.ExceptionMessage, exception);
        }

        #endregion

        #region mono fault behavior

        /// <summary>
        /// Answers a failed request with HTTP 400 under Mono, whose own fault for it (a fault code without a namespace)
        /// cannot be written and would end the process.
        /// </summary>
        private sealed class MonoFaultBehavior : WebHttpBehavior, IErrorHandler
        {
            /// <summary>
            /// Reads a request body; one cut short fails as unreadable, where its XmlException would leave the request unanswered.
            /// </summary>
            private sealed class RequestFormatter : IDispatchMessageFormatter
            {
                private readonly IDispatchMessageFormatter formatter;

                public RequestFormatter(IDispatchMessageFormatter formatter)
                {
                    this.formatter = formatter;
                }

                public void DeserializeRequest(Message message, object[] parameters)
                {
                    try
                    {
                        formatter.DeserializeRequest(message, parameters);
                    }
                    catch (XmlException exception)
                    {
                        throw new SerializationException(exception.Message, exception);
                    }
                }

                public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
                {
                    return formatter.SerializeReply(messageVersion, parameters, result);
                }
            }

            protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription operationDescription, ServiceEndpoint endpoint)
            {
                return new RequestFormatter(base.GetRequestDispatchFormatter(operationDescription, endpoint));
            }

            protected override void AddServerErrorHandlers(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                base.AddServerErrorHandlers(endpoint, endpointDispatcher);
                endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(this);
            }

            public bool HandleError(Exception error)
            {
                return false;
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                if (fault == null)
                {
                    fault = Message.CreateMessage(version, null);
                    fault.Properties.Add(HttpResponseMessageProperty.Name, new HttpResponseMessageProperty { StatusCode = HttpStatusCode.BadRequest });
                }
            }
        }

        #endregion

        #region endpoints initializations

        /// <summary>
        /// Initializes the SDK endpoint.
        /// </summary>
        /// <param name="binding">The binding used for the URI.</param>
        private void initializeSDKEndpoint(WebHttpBinding binding)
        {
            ServiceEndpoint sdkEndpoint = webServiceHost.AddServiceEndpoint(typeof(IRepositoryRestAPIContract), binding, RepositoryRestAPIService.sdkUri);
            WebHttpBehavior sdkBehaviour = new WebHttpBehavior();
            AutodocsBehavior sdkDocsBehaviour = new AutodocsBehavior();
            sdkEndpoint.Behaviors.Add(sdkBehaviour);
            sdkEndpoint.Behaviors.Add(sdkDocsBehaviour);
        }

        #endregion

        #region constructors (public)

        /// <summary>
        /// Prevents a default instance of the <see cref="RepositoryRestAPIService"/> class
        /// from being created.
        /// </summary>
        private RepositoryRestAPIService()
        {
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RepositoryRestAPIService"/> class.
        /// </summary>
        ~RepositoryRestAPIService()
        {
            AppDomain.CurrentDomain.UnhandledException -= onUnhandledException;
        }
        /// <summary>
        /// Initializes a new instance of  the <see cref="RepositoryRestAPIService"/> class.
        /// </summary>
        /// <param name="serviceURL">The service's URL.</param>
        public RepositoryRestAPIService(string serviceURL)
        {
            AppDomain.CurrentDomain.UnhandledException += onUnhandledException;
            this.serviceURL = serviceURL;
            this.hostName = Environment.MachineName;
            this.isRunning = false;
            this.publicLock = new object();
            this.webServiceHost = null;
        }
        #endregion

        #region methods (public)

        /// <summary>
        /// Start this instance.
        /// </summary>
        /// <exception cref="PelridorInvalidOperationException">The host is already open.</exception>
        public void Start()
        {
            lock (publicLock)
            {
                if (!isRunning)
                {
                    try
                    {
                        webServiceHost = new WebServiceHost(typeof(RepositoryRestAPIContract), new Uri(serviceURL));

                        // overhead definition of the protocol binding for the endpoints
                        WebHttpBinding binder = new WebHttpBinding();
                        binder.TransferMode = TransferMode.Streamed;
                        binder.MaxBufferSize = bufferSize;
                        binder.SendTimeout = TimeSpan.Parse(downloadTimeout);
                        binder.ReceiveTimeout = TimeSpan.Parse(uploadTimeout);
                        binder.MaxReceivedMessageSize = long.MaxValue;
                        // add the first endpoint
                        ServiceEndpoint endpoint = webServiceHost.AddServiceEndpoint(typeof(IRepositoryRestAPIContract), binder, string.Empty);
                        if (RuntimeInfo.IsMonoRuntime)
                        {
                            endpoint.Behaviors.Add(new MonoFaultBehavior());
                        }

                        RepositoryAPIService.Start();

                        webServiceHost.Open();

                        nlogger.Info(Pelridor.Properties.GlobalResources.ServiceStartedMsgFormat, serviceName);
                        isRunning = true;
                    }
                    catch (Exception exception)
                    {
                        nlogger.FatalException(Pelridor.Properties.GlobalResources.ExceptionMessage, exception);
                        throw exception; // so sc.exe would now that the service has not started
                    }
                    finally
                    {
                        if (!isRunning)
                        {
                            if (RepositoryAPIService.IsRunning)
                            {
                                RepositoryAPIService.Stop();
                            }
                            if (webServiceHost != null)
                            {
                                webServiceHost.Close();
                                webServiceHost = null;
                            }
                        }
                    }
                }
                else
                {
                    throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceAlreadyRunningErrorFormat, serviceName);
                }
            }
        }

        /// <summary>
        /// Stop this instance.
        /// </summary>
        /// <exception cref="PelridorInvalidOperationException">The host is not already running.</exception>
        public void Stop()
        {
            lock (publicLock)
            {
                if (isRunning)
                {
                    RepositoryAPIService.Stop();

                    webServiceHost.Close();
                    webServiceHost = null;
                    nlogger.Info(Pelridor.Properties.GlobalResources.ServiceStoppedMsgFormat, serviceName);

                    isRunning = false;
                }
                else
                {
                    throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceIsNotRunningErrorFormat, serviceName);
                }
            }
        }
        #endregion

        #region attributes/properties (public)

        /// <summary>
        /// Gets a value indicating whether this instance is running.
        /// </summary>
        /// <value><c>true</c> if this instance is running; otherwise, <c>false</c>.</value>
        public bool IsRunning
        {
            get
            {
                bool isRunning;

                lock (publicLock)
                {
                    isRunning = this.isRunning;
                }

                return isRunning;
            }
        }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        public static string ServiceName
        {
            get { return serviceName; }
        }
        #endregion
    }
}
