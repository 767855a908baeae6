/*
 * Answers a user-list request by reading user names straight from the service database, with no
 * user session or repository preparation involved.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryAPI.Functions.Manager
{
    internal class FunctionGetUsersList : AnonymousFunction
    {
        private RequestGetUsersList request;

        #region Constructors

        /// <summary>
        /// The cast throws InvalidCastException if a request of another type is passed.
        /// </summary>
        public FunctionGetUsersList(AnonymousRequest request)
        {
            this.request = (RequestGetUsersList)request;
        }

        #endregion // Constructors

        public override ResponseBase Execute()
        {
            return new ResponseGetUsersList(ServiceDatabase.GetUsersNames());
        }
    }
}
