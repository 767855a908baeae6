namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class EncryptionKeyEntity
    {
        #region Constructors

        internal EncryptionKeyEntity() { }

        #endregion // Constructors

        public ResponseBase Set(RequestSetEncryptionKey request)
        {
            var response = (ResponseBase)RepositoryAPIService.Execute(request, typeof(ResponseBase));
            return response;
        }

        public ResponseGetEncryptionKey Get(RequestGetEncryptionKey request)
        {
            var response = (ResponseGetEncryptionKey)RepositoryAPIService.Execute(request, typeof(ResponseGetEncryptionKey));
            return response;
        }

        public ResponseBase Delete(RequestDeleteEncryptionKey request)
        {
            var response = (ResponseBase)RepositoryAPIService.Execute(request, typeof(ResponseBase));
            return response;
        }

        public ResponseCompareEncryptionKey Compare(RequestCompareEncryptionKey request)
        {
            var response = (ResponseCompareEncryptionKey)RepositoryAPIService.Execute(request,
                typeof(ResponseCompareEncryptionKey));
            return response;
        }
    }
}
