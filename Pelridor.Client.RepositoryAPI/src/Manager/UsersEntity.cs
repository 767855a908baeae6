/*
 * Forwards create, delete and update user requests to RepositoryAPIService.Execute, each expecting
 * a plain ResponseBase back. The constructor is internal, so outside code gets the instance from
 * ManagerModule.Users.
 */
namespace Pelridor.Client.RepositoryAPI.Manager
{
    public sealed class UsersEntity
    {
        #region Constructors

        internal UsersEntity() { }

        #endregion // Constructors

        public ResponseBase Create(RequestCreateUser request)
        {
            return RepositoryAPIService.Execute(request, typeof(ResponseBase));
        }

        public ResponseBase Delete(RequestDeleteUser request)
        {
            return RepositoryAPIService.Execute(request, typeof(ResponseBase));
        }

        public ResponseBase Update(RequestUpdateUser request)
        {
            return RepositoryAPIService.Execute(request, typeof(ResponseBase));
        }
    }
}
