namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class FilesListEntity
    {
        #region Constructors

        internal FilesListEntity() { }

        #endregion // Constructors

        public ResponseGetFilesList Get(RequestGetFilesList request)
        {
            return (ResponseGetFilesList)RepositoryAPIService.Execute(request, typeof(ResponseGetFilesList));
        }
    }
}
