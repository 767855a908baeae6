namespace Pelridor.Client.RepositoryAPI.Manager {
    public class RequestGetUsersList : AnonymousRequest {
        public RequestGetUsersList() {
        }
    }
}
