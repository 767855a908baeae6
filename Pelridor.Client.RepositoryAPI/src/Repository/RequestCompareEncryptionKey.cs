namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestCompareEncryptionKey : UserRequest {
        private string encryptionKeyPassword;

        private RequestCompareEncryptionKey() {
        }

        public RequestCompareEncryptionKey(string userName, string encryptionKeyPassword) : base(userName) {
            this.encryptionKeyPassword = encryptionKeyPassword;
        }

        public string EncryptionKeyPassword {
            get { return encryptionKeyPassword; }
        }
    }
}
