/*
 * Exposes the settings an Amazon S3 storage needs. The bucket, region and credentials come from
 * the storage properties, while the protocol is fixed to HTTPS and the storage class to Standard.
 * Apart from those two fixed values, every property reads the properties object on each access, so
 * the region endpoint is resolved again from its system name every time it is read.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Pelridor.Client.Net.Repository;
using Pelridor.Common;
using Pelridor.Common.Storage;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal class AmazonS3Configuration : StorageConfiguration
    {
        #region Fields

        private readonly AmazonS3Properties properties;

        #endregion //Fields

        #region Constructors

        public AmazonS3Configuration(StorageProperties storageProperties, Session session)
        {
            // The as cast leaves properties null when storageProperties is not AmazonS3Properties,
            // so a mismatch shows up as an exception on the first property read rather than here.
            this.properties = storageProperties as AmazonS3Properties;
            this.CommunicationProtocol = Protocol.HTTPS;
            this.StorageClass = S3StorageClass.Standard;
        }

        #endregion //Constructors

        #region Properties

        internal Protocol CommunicationProtocol { get; private set; }
        internal S3StorageClass StorageClass { get; private set; }

        internal RegionEndpoint RegionEndpoint
        {
            get
            {
                // GetBySystemName maps a region system name such as us-east-1 to the SDK's
                // endpoint object.
                return RegionEndpoint.GetBySystemName(this.properties.RegionName);
            }
        }

        internal string AccessKey
        {
            get
            {
                return this.properties.AccessKey;
            }
        }

        internal string SecretAccessKey
        {
            get
            {
                return this.properties.SecretAccessKey;
            }
        }

        public string SessionToken
        {
            get
            {
                return this.properties.SessionToken;
            }
        }

        public string BucketName
        {
            get
            {
                return this.properties.BucketName;
            }
        }

        #endregion //Properties
    }
}
