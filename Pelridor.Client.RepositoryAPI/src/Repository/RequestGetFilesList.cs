namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestGetFilesList : UserRequest {
        private RequestGetFilesList() {
        }

        public RequestGetFilesList(string userName) : base(userName) {
        }
    }
}
