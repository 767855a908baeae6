namespace Pelridor.Client.RepositoryAPI.Manager {
    public class RequestDeleteUser : AnonymousRequest {
        private string userName;

        private RequestDeleteUser() {
        }

        public RequestDeleteUser(string userName) {
            this.userName = userName;
        }

        public string UserName {
            get { return userName; }
        }
    }
}
