namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestDeleteEncryptionKey : UserRequest {
        private RequestDeleteEncryptionKey() {
        }

        public RequestDeleteEncryptionKey(string userName) : base(userName) {
        }
    }
}
