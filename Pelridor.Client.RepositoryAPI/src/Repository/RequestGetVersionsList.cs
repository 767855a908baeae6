/*
 * Carries a user name, which is passed to the UserRequest base constructor, and a path for a
 * versions-list request.
 */
namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestGetVersionsList : UserRequest {
        private string path;

        private RequestGetVersionsList() {
        }

        public RequestGetVersionsList(string userName, string path) : base(userName) {
            this.path = path;
        }

        public string Path {
            get { return path; }
        }
    }
}
