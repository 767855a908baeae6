namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class VersionsListEntity
    {
        #region Constructors

        internal VersionsListEntity() { }

        #endregion // Constructors

        public ResponseGetVersionsList Get(RequestGetVersionsList request)
        {
            return (ResponseGetVersionsList)RepositoryAPIService.Execute(request, typeof(ResponseGetVersionsList));
        }
    }
}
