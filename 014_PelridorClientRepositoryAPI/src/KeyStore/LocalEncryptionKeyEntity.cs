using Pelridor.Client.RepositoryAPI.KeyStore;
using Pelridor.Common.Cryptography;


namespace Pelridor.Client.RepositoryAPI.KeyStore
{
    public sealed class LocalEncryptionKeyEntity
    {
        #region Constructors

        internal LocalEncryptionKeyEntity() { }

        #endregion // Constructors

        public ResponseBase Set(RequestSetLocalEncryptionKey request)
        {
            var response = (ResponseBase)RepositoryAPIService.Execute(request, typeof(ResponseBase));
            return response;
        }

        public ResponseGetLocalEncryptionKey Get(RequestGetLocalEncryptionKey request)
        {
            var response = (ResponseGetLocalEncryptionKey)RepositoryAPIService.Execute(request,
                typeof(ResponseGetLocalEncryptionKey));
            return response;
        }
    }
}
