/*
 * Fetches the user list by building a fresh RequestGetUsersList and casting the service's result
 * to ResponseGetUsersList.
 */
namespace Pelridor.Client.RepositoryAPI.Manager
{
    public sealed class UsersListEntity
    {
        #region Constructors

        internal UsersListEntity() { }

        #endregion // Constructors

        public ResponseGetUsersList Get()
        {
            var request = new RequestGetUsersList();
            return (ResponseGetUsersList)RepositoryAPIService.Execute(request, typeof(ResponseGetUsersList));
        }
    }
}
