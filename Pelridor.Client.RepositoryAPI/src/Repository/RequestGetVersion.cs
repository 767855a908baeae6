/*
 * Identifies one version by its Guid in a request tied to a user name, which is passed to the
 * UserRequest base constructor.
 */
namespace Pelridor.Client.RepositoryAPI.Repository
{
    public class RequestGetVersion : UserRequest
    {
        private System.Guid versionUID;
        private RequestGetVersion()
        {
        }
        public RequestGetVersion(string userName, System.Guid versionUID) : base(userName)
        {
            this.versionUID = versionUID;
        }
        public System.Guid VersionUID
        {
            get
            {
                return versionUID;
            }
        }
    }
}
