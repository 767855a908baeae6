/*
 * Carries a user name and a password as a request derived from AnonymousRequest. Both values are
 * set only through the public constructor and are read-only afterwards.
 */
namespace Pelridor.Client.RepositoryAPI.Manager {
    public class RequestUpdateUser : AnonymousRequest {
        private string userName;
        private string password;

        private RequestUpdateUser() {
        }

        public RequestUpdateUser(string userName, string password) {
            this.userName = userName;
            this.password = password;
        }

        public string UserName {
            get { return userName; }
        }

        public string Password {
            get { return password; }
        }
    }
}
