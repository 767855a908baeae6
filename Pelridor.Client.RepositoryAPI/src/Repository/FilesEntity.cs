namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class FilesEntity
    {
        #region Constructors

        internal FilesEntity() { }

        #endregion // Constructors

        public ResponseCreateFile Create(RequestCreateFile request)
        {
            return (ResponseCreateFile)RepositoryAPIService.Execute(request, typeof(ResponseCreateFile));
        }

        public ResponseGetFile Get(RequestGetFile request)
        {
            return (ResponseGetFile)RepositoryAPIService.Execute(request, typeof(ResponseGetFile));
        }
    }
}
