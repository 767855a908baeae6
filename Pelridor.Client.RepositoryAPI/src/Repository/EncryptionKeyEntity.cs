namespace Pelridor.Client.RepositoryAPI.Repository
{
    public sealed class EncryptionKeyEntity
    {
        #region Constructors

        internal EncryptionKeyEntity() { }

        #endregion // Constructors

        public ResponseBase Set(RequestSetEncryptionKey request)
        {
            return RepositoryAPIService.Execute(request, typeof(ResponseBase));
        }

        public ResponseGetEncryptionKey Get(RequestGetEncryptionKey request)
        {
            return (ResponseGetEncryptionKey)RepositoryAPIService.Execute(request, typeof(ResponseGetEncryptionKey));
        }

        public ResponseBase Delete(RequestDeleteEncryptionKey request)
        {
            return RepositoryAPIService.Execute(request, typeof(ResponseBase));
        }

        public ResponseCompareEncryptionKey Compare(RequestCompareEncryptionKey request)
        {
            return (ResponseCompareEncryptionKey)RepositoryAPIService.Execute(request,
                typeof(ResponseCompareEncryptionKey));
        }
    }
}
