namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestGetCurrentTime : UserRequest {
        private RequestGetCurrentTime() {
        }

        public RequestGetCurrentTime(string userName) : base(userName) {
        }
    }
}
