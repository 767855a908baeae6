using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Remote;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class RemotingTests
    {
        private const int port = 18911;

        private const int stoppedPort = 18912;

        private static void startService()
        {
            IPCHelper.SetupServer(port, typeof(Others));
        }

        private static void startAndStopService()
        {
            IPCHelper.SetupServer(stoppedPort, typeof(Others));
            IPCHelper.StopServer();
        }

        [Fact]
        public void ServiceWorkingAnswersTrueOverRemoting()
        {
            // The service side runs in its own application domain, as it runs in its own process:
            // a server and a client TCP channel cannot be registered in one domain.
            AppDomain service = AppDomain.CreateDomain("service", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                service.DoCallBack(startService);

                IPCHelper.SetupClient(null);
                OthersBase others = (OthersBase)IPCHelper.ConnectToService(typeof(OthersBase), "tcp://localhost:" + port + "/" + typeof(Others).Name);

                Assert.True(others.ServiceWorking());

                // Only this machine reaches it: called at the machine's network address, it does not answer.
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()).Where(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)))
                {
                    OthersBase remote = (OthersBase)IPCHelper.ConnectToService(typeof(OthersBase), "tcp://" + address + ":" + port + "/" + typeof(Others).Name);
                    Assert.ThrowsAny<Exception>(() => remote.ServiceWorking());
                }
            }
            finally
            {
                IPCHelper.CloseClientChannel();
                AppDomain.Unload(service);
            }
        }

        [Fact]
        public void StoppedServiceNoLongerAnswers()
        {
            AppDomain service = AppDomain.CreateDomain("service", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                service.DoCallBack(startAndStopService);

                IPCHelper.SetupClient(null);
                OthersBase others = (OthersBase)IPCHelper.ConnectToService(typeof(OthersBase), "tcp://localhost:" + stoppedPort + "/" + typeof(Others).Name);

                Assert.ThrowsAny<Exception>(() => others.ServiceWorking());
            }
            finally
            {
                IPCHelper.CloseClientChannel();
                AppDomain.Unload(service);
            }
        }
    }
}
