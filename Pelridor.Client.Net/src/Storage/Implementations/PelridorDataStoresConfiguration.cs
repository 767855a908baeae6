/*
 * Supplies data store server addresses in round-robin order, along with the token identifier and
 * the session. Each read of DataStoresServerAddress advances one index shared by all instances,
 * under a static lock. It then builds a URI from the current entry of the server list, using the
 * scheme and host of the session's repository server address.
 */
using Pelridor.Common.GlobalSettings;
using Pelridor.Client.Net.Repository;
using Pelridor.Common;
using Pelridor.Common.Net;
using Pelridor.Common.Storage;
using System;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal class PelridorDataStoresConfiguration : StorageConfiguration
    {
        #region Fields

        private readonly PelridorDataStoresProperties properties;
        /// <summary>
        /// Static, so all instances advance the same counter, even those with different server
        /// lists.
        /// </summary>
        private static int serverAddressIndex = 0;
        private static readonly object serverAddressIndexLock = new object();

        #endregion //Fields

        #region Methods

        private Uri getNextServerAddress()
        {
            Uri result;
            lock (PelridorDataStoresConfiguration.serverAddressIndexLock)
            {
                // Wraps before indexing: with three servers, successive calls use 0, 1 and 2, then
                // reset and use 0 again. An empty list still indexes 0 and throws.
                if (this.properties.Servers.Length <= PelridorDataStoresConfiguration.serverAddressIndex)
                {
                    PelridorDataStoresConfiguration.serverAddressIndex = 0;
                }
                Protocol serverAddressProtocol = (Session.RepositoryServerAddress.Scheme == Uri.UriSchemeHttps) ? Protocol.HTTPS : Protocol.HTTP;
                string endpointName = this.properties.Servers[PelridorDataStoresConfiguration.serverAddressIndex];
                // The name allInOne maps to the repository schedule call service on the repository
                // server's own host and port.
                if(endpointName == "allInOne")
                {
                    result = Services.GetServiceUri(ServiceType.RepositoryScheduleCall, serverAddressProtocol, Session.RepositoryServerAddress.Host, Session.RepositoryServerAddress.Port);
                }
                else{
                    result = PelridorDataStoresProperties.GetServerUri(endpointName, Session.RepositoryServerAddress.Host, serverAddressProtocol);
                }
                PelridorDataStoresConfiguration.serverAddressIndex++;
            }
            return result;
        }

        #endregion //Methods

        #region Constructors

        public PelridorDataStoresConfiguration(StorageProperties storageProperties, Session session)
        {
            this.properties = storageProperties as PelridorDataStoresProperties;
            this.Session = session;
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// Not a plain getter: each read moves the shared index, so two reads can return different
        /// servers.
        /// </summary>
        public Uri DataStoresServerAddress
        {
            get
            {
                return getNextServerAddress();
            }
        }

        public Guid TokenUID
        {
            get
            {
                return this.properties.TokenUID;
            }
        }

        public Session Session { get; private set; }

        #endregion //Properties
    }
}
