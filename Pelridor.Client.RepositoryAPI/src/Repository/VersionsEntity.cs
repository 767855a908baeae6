namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class VersionsEntity
    {
        #region Constructors

        internal VersionsEntity() { }

        #endregion // Constructors

        public ResponseGetVersion Get(RequestGetVersion request)
        {
            return (ResponseGetVersion)RepositoryAPIService.Execute(request, typeof(ResponseGetVersion));
        }
    }
}
