/*
 * Base for requests that carry no user name, such as the user list and service info requests.
 */
namespace Pelridor.Client.RepositoryAPI
{
    public abstract class AnonymousRequest : RequestBase
    {
        #region Constructors

        public AnonymousRequest() { }

        #endregion // Constructors
    }
}
