namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestDeleteVersion : UserRequest {
        private System.Guid versionUID;

        private RequestDeleteVersion() {
        }

        public RequestDeleteVersion(string userName, System.Guid versionUID) : base(userName) {
            this.versionUID = versionUID;
        }

        public System.Guid VersionUID {
            get { return versionUID; }
        }
    }
}
