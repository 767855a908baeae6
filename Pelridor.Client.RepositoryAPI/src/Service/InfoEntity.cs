namespace Pelridor.Client.RepositoryAPI.Service
{
    public sealed class InfoEntity
    {
        #region Constructors

        internal InfoEntity() { }

        #endregion // Constructors

        public ResponseGetServiceInfo Get()
        {
            var request = new RequestGetServiceInfo();
            return (ResponseGetServiceInfo)RepositoryAPIService.Execute(request, typeof(ResponseGetServiceInfo));
        }
    }
}
