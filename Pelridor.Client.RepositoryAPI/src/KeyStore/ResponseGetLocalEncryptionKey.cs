/*
 * Response carrying an EncryptionKeyType. When built from a result code, it reports Unknown as the
 * key type. When built from a key type, it reports success. The public parameterless constructor
 * leaves the key type at its default value. GetSampleResponse returns a successful Custom example.
 */
using Pelridor.Client.RepositoryAPI.KeyStore;
using Pelridor.Common.Cryptography;

namespace Pelridor.Client.RepositoryAPI.KeyStore
{
    public class ResponseGetLocalEncryptionKey : ResponseBase
    {
        private EncryptionKeyType encryptionKeyType;

        #region Constructors

        public ResponseGetLocalEncryptionKey() { }

        internal ResponseGetLocalEncryptionKey(ResultCode result)
            : base(result)
        {
            this.encryptionKeyType = EncryptionKeyType.Unknown;
        }

        internal ResponseGetLocalEncryptionKey(EncryptionKeyType encryptionKeyType)
            : base(ResultCode.Success)
        {
            this.encryptionKeyType = encryptionKeyType;
        }

        #endregion // Constructors

        public EncryptionKeyType EncryptionKeyType { get { return encryptionKeyType; } }

        public override object GetSampleResponse()
        {
            return new ResponseGetLocalEncryptionKey(EncryptionKeyType.Custom);
        }
    }
}
