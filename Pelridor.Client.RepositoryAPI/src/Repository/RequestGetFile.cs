namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestGetFile : UserRequest {
        private string path;

        private RequestGetFile() {
        }

        public RequestGetFile(string userName, string path) : base(userName) {
            this.path = path;
        }

        public string Path {
            get { return path; }
        }
    }
}
