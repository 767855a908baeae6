namespace Pelridor.Client.ClientApplication.Remote
{
    using System;
    using System.Configuration;
    using Pelridor.Client.Common;
    using Pelridor.Client.Common.Remote;
    using Pelridor.Client.GlobalSettings;
    using NLog;

    /// <summary>
    /// The GUI's handles on the service's remoting objects (Account, BackupSets, Others, Exchange).
    /// Over the TCP channel the service registers each type under its own name at
    /// tcp://localhost:RemotingPort/; in local mode the objects live in this process.
    /// </summary>
    public class RemoteServices
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private static readonly RemoteServices instance = new RemoteServices();

        public static RemoteServices Instance
        {
            get { return instance; }
        }

        public AccountBase Account { get; private set; }
        public BackupSetsBase BackupSets { get; private set; }
        public OthersBase Others { get; private set; }
        public ExchangeBase Exchange { get; private set; }

        private RemoteServices()
        {
        }

        /// <summary>
        /// Proxies to the objects of the running service; the client channel must be set up first
        /// (IPCHelper.SetupClient).
        /// </summary>
        public void ConnectToRemoteServices()
        {
            int port;
            string portSetting = ConfigurationManager.AppSettings["RemotingPort"];
            if (string.IsNullOrEmpty(portSetting))
            {
                port = BrandParameters.WindowsServiceListeningPort;
            }
            else
            {
                port = int.Parse(portSetting);
            }

            string baseUri = string.Format("tcp://localhost:{0}/", port);
            nlogger.Info("Connecting to remote services at {0}", baseUri);

            Account = (AccountBase)IPCHelper.ConnectToService(typeof(AccountBase), baseUri + "Account");
            BackupSets = (BackupSetsBase)IPCHelper.ConnectToService(typeof(BackupSetsBase), baseUri + "BackupSets");
            Others = (OthersBase)IPCHelper.ConnectToService(typeof(OthersBase), baseUri + "Others");
            Exchange = (ExchangeBase)IPCHelper.ConnectToService(typeof(ExchangeBase), baseUri + "Exchange");
        }

        /// <summary>
        /// Local mode: the service objects are created in this process.
        /// </summary>
        public void ConnectToServices()
        {
            Account = new Pelridor.Client.ClientService.Remote.Account();
            BackupSets = new Pelridor.Client.ClientService.Remote.BackupSets();
            Others = new Pelridor.Client.ClientService.Remote.Others();
            Exchange = new Pelridor.Client.ClientService.Remote.Exchange();
        }
    }
}
