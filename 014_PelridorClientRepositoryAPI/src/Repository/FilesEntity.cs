namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class FilesEntity
    {
        #region Constructors

        internal FilesEntity() { }

        #endregion // Constructors

        public ResponseCreateFile Create(RequestCreateFile request)
        {
            var response = (ResponseCreateFile)RepositoryAPIService.Execute(request, typeof(ResponseCreateFile));
            return response;
        }

        public ResponseGetFile Get(RequestGetFile request)
        {
            var response = (ResponseGetFile)RepositoryAPIService.Execute(request, typeof(ResponseGetFile));
            return response;
        }
    }
}
