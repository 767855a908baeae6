namespace Pelridor.Client.RepositoryAPI.Repository {
    public class ResponseGetEncryptionKey : ResponseBase {
        private EncryptionKeyType encryptionKeyType;

        public ResponseGetEncryptionKey() {
        }

        internal ResponseGetEncryptionKey(ResultCode result) : base(result) {
            encryptionKeyType = EncryptionKeyType.Unknown;
        }

        internal ResponseGetEncryptionKey(EncryptionKeyType encryptionKeyType) : base(ResultCode.Success) {
            this.encryptionKeyType = encryptionKeyType;
        }

        public EncryptionKeyType EncryptionKeyType {
            get { return encryptionKeyType; }
        }

        public override object GetSampleResponse() {
            return new ResponseGetEncryptionKey(EncryptionKeyType.Custom);
        }
    }
}
