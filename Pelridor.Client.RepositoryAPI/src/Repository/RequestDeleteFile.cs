namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestDeleteFile : UserRequest {
        private string path;

        private RequestDeleteFile() {
        }

        public RequestDeleteFile(string userName, string path) : base(userName) {
            this.path = path;
        }

        public string Path {
            get { return path; }
        }
    }
}
