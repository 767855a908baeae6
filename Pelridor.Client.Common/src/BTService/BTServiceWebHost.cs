using System;
using System.ServiceModel.Web;
using NLog;
using Pelridor.Client.GlobalSettings;

namespace Pelridor.Client.BTService
{
    internal static class BTServiceWebHost
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        private static readonly string serviceURL = string.Format("http://localhost:{0}/", BrandParameters.WindowsServiceListeningPort + 1);
        private static WebServiceHost webServiceHost;

        public static void Initialize()
        {
            webServiceHost = new WebServiceHost(typeof(BTServiceContract), new Uri(serviceURL));
            webServiceHost.AddServiceEndpoint(typeof(IBTServiceContract), new System.ServiceModel.WebHttpBinding() { TransferMode = System.ServiceModel.TransferMode.Buffered, MaxBufferSize = 65536, MaxReceivedMessageSize = 65536 }, string.Empty);
        }
        public static void Open()
        {
            nlogger.Info("Starting BTServiceWebHost: {0}", serviceURL);
            webServiceHost.Open();
        }
        public static void Close()
        {
            try
            {
                if (webServiceHost.State == System.ServiceModel.CommunicationState.Opened)
                {
                    webServiceHost.Close();
                    webServiceHost = null;
                }
            }
            catch(Exception ex)
            {
                nlogger.ErrorException("BTServiceWebHost.Close", ex);
            }
        }

        public static string ServiceURL
        {
            get { return serviceURL; }
        }
    }
}
