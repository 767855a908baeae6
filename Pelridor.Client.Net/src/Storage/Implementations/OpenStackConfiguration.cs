/*
 * Holds the OpenStack storage settings by wrapping the storage properties. It passes through the
 * server address, user name, API key and container name unchanged on each read.
 */
using Pelridor.Client.Net.HTTP.Client.OpenStack;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Storage;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal class OpenStackConfiguration : StorageConfiguration
    {
        #region Fields

        private readonly OpenStackProperties properties;

        #endregion //Fields

        #region Constructors

        public OpenStackConfiguration(StorageProperties storageProperties, Session session)
        {
            // The as cast yields null for properties of another type, so such a mismatch surfaces
            // as an exception on the first property read, not in this constructor.
            this.properties = storageProperties as OpenStackProperties;
        }

        #endregion //Constructors

        #region Properties

        public string ServerAddress
        {
            get
            {
                return this.properties.ServerAddress;
            }
        }

        public string UserName
        {
            get
            {
                return this.properties.UserName;
            }
        }

        public string ApiKey
        {
            get
            {
                return this.properties.ApiKey;
            }
        }

        public string ContainerName
        {
            get
            {
                return this.properties.ContainerName;
            }
        }

        #endregion //Properties
    }
}
