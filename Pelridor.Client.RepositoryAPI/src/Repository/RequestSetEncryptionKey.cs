namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestSetEncryptionKey : UserRequest {
        private string encryptionKeyPassword;

        private RequestSetEncryptionKey() {
        }

        public RequestSetEncryptionKey(string userName, string encryptionKeyPassword) : base(userName) {
            this.encryptionKeyPassword = encryptionKeyPassword;
        }

        public string EncryptionKeyPassword {
            get { return encryptionKeyPassword; }
        }
    }
}
