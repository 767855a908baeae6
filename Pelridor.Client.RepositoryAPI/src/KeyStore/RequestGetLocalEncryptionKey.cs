/*
 * Request, needing no user session, that names the user whose local encryption key type is asked
 * for.
 */
namespace Pelridor.Client.RepositoryAPI.KeyStore
{
    public class RequestGetLocalEncryptionKey : AnonymousRequest
    {
        private string userName;

        #region Constructors

        private RequestGetLocalEncryptionKey() { }

        public RequestGetLocalEncryptionKey(string userName)
        {
            this.userName = userName;
        }

        #endregion // Constructors

        public string UserName { get { return userName; } }
    }
}
