namespace Pelridor.Client.RepositoryAPI.Manager
{
    public sealed class UsersEntity
    {
        #region Constructors

        internal UsersEntity() { }

        #endregion // Constructors

        public ResponseBase Create(RequestCreateUser request)
        {
            var response = (ResponseBase)RepositoryAPIService.Execute(request, typeof(ResponseBase));
            return response;
        }

        public ResponseBase Delete(RequestDeleteUser request)
        {
            var response = (ResponseBase)RepositoryAPIService.Execute(request, typeof(ResponseBase));
            return response;
        }

        public ResponseBase Update(RequestUpdateUser request)
        {
            var response = (ResponseBase)RepositoryAPIService.Execute(request, typeof(ResponseBase));
            return response;
        }
    }
}
