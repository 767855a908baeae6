/*
 * Root base type for every request passed to the repository API service.
 */
namespace Pelridor.Client.RepositoryAPI
{
    public abstract class RequestBase
    {
        #region Constructors

        public RequestBase() { }

        #endregion // Constructors
    }
}
