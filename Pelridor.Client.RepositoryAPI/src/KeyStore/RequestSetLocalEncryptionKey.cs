/*
 * Request, needing no user session, that carries a user name and the password for that user's
 * local encryption key. Both values are fixed at construction and only read afterwards.
 */
namespace Pelridor.Client.RepositoryAPI.KeyStore
{
    public class RequestSetLocalEncryptionKey : AnonymousRequest
    {
        private string userName, encryptionKeyPassword;

        #region Constructors

        private RequestSetLocalEncryptionKey() { }

        public RequestSetLocalEncryptionKey(string userName, string encryptionKeyPassword)
        {
            this.userName = userName;
            this.encryptionKeyPassword = encryptionKeyPassword;
        }

        #endregion // Constructors

        public string UserName { get { return userName; } }

        public string EncryptionKeyPassword { get { return encryptionKeyPassword; } }
    }
}
