namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestGetEncryptionKey : UserRequest {
        private RequestGetEncryptionKey() {
        }

        public RequestGetEncryptionKey(string userName) : base(userName) {
        }
    }
}
