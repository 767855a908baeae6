namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class RepositoryInfoEntity
    {
        #region Constructors

        internal RepositoryInfoEntity() { }

        #endregion // Constructors

        public ResponseGetCurrentTime GetCurrentTime(RequestGetCurrentTime request)
        {
            return (ResponseGetCurrentTime)RepositoryAPIService.Execute(request, typeof(ResponseGetCurrentTime));
        }
    }
}
