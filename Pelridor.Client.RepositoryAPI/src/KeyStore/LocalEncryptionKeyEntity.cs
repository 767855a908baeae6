/*
 * Forwards local encryption key requests to RepositoryAPIService.Execute, naming the response type
 * expected. Set returns the result as a plain ResponseBase. Get casts it to
 * ResponseGetLocalEncryptionKey, so a response of any other type fails that cast.
 */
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
            return RepositoryAPIService.Execute(request, typeof(ResponseBase));
        }

        public ResponseGetLocalEncryptionKey Get(RequestGetLocalEncryptionKey request)
        {
            return (ResponseGetLocalEncryptionKey)RepositoryAPIService.Execute(request,
                typeof(ResponseGetLocalEncryptionKey));
        }
    }
}
