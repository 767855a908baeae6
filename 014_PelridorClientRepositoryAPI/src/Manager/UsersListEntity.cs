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
            var response = (ResponseGetUsersList)RepositoryAPIService.Execute(request, typeof(ResponseGetUsersList));
            return response;
        }
    }
}
