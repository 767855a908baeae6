using System;
using System.ServiceModel;
using NLog;
using Pelridor.Common.Win32;

namespace Pelridor.Client.BTService
{
    internal static class BTServiceClient
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        private static readonly TimeSpan operationTimeout = TimeSpan.Parse("01:00:00");

        private static ChannelFactory<IBTServiceContract> channelFactory;
        private static IBTServiceContract client;

        private static void createClient()
        {
            try
            {
                EndpointAddress endpointAddress = new EndpointAddress(BTServiceWebHost.ServiceURL);
                channelFactory = new ChannelFactory<IBTServiceContract>(new WebHttpBinding() { SendTimeout = operationTimeout }, endpointAddress);
                channelFactory.Endpoint.Behaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
                client = channelFactory.CreateChannel();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("BTServiceClient.createClient", ex);
            }
        }
        private static void closeClient()
        {
            try
            {
                if (channelFactory.State == CommunicationState.Opened)
                {
                    channelFactory.Close();
                    channelFactory = null;
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("BTServiceClient.closeClient", ex);
            }
        }

        public static IVolumeShadowCopy CreateVolumeShadowCopySimple()
        {
            nlogger.Info("BTServiceClient.CreateVolumeShadowCopySimple (Begin)");
            if (client == null) createClient();

            VolumeShadowCopyProperties ret = client.CreateVolumeShadowCopySimple();
            nlogger.Info("BTServiceClient.CreateVolumeShadowCopySimple (End)");
            return ret;
        }
        public static IVolumeShadowCopy CreateVolumeShadowCopyComplex(string workingPath, string rootPath, bool shouldMount, bool shouldUseWriter, string vSSsuffix)
        {
            nlogger.Info("BTServiceClient.CreateVolumeShadowCopyComplex (Begin)");
            if (client == null) createClient();

            VolumeShadowCopyProperties ret = client.CreateVolumeShadowCopyComplex(workingPath, rootPath, shouldMount, shouldUseWriter, vSSsuffix);
            nlogger.Info("BTServiceClient.CreateVolumeShadowCopyComplex (End)");
            return ret;
        }
        public static void DeleteMountedVolumeShadowCopy(IVolumeShadowCopy volumeShadowCopy)
        {
            nlogger.Info("BTServiceClient.DeleteMountedVolumeShadowCopy (Begin)");
            if (client == null) createClient();

            client.DeleteMountedVolumeShadowCopy(VolumeShadowCopyProperties.Create(volumeShadowCopy));
            nlogger.Info("BTServiceClient.DeleteMountedVolumeShadowCopy (End)");
        }
        public static void Dispose(IVolumeShadowCopy volumeShadowCopy)
        {
            nlogger.Info("BTServiceClient.Dispose (Begin)");
            if (client == null) createClient();

            client.Dispose(VolumeShadowCopyProperties.Create(volumeShadowCopy));
            nlogger.Info("BTServiceClient.Dispose (End)");
        }
    }
}
