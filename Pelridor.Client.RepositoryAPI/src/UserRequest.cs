namespace Pelridor.Client.RepositoryAPI
{
    public abstract class UserRequest : RequestBase
    {
        private string userName;

        #region Constructors

        protected UserRequest() { }

        protected UserRequest(string userName)
        {
            this.userName = userName;
        }

        #endregion // Constructors

        public string UserName { get { return userName; } }
    }
}
