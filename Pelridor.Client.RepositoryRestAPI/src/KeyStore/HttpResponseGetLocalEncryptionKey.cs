using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.KeyStore;

namespace Pelridor.Client.RepositoryRestAPI.KeyStore
{
    /// <summary>
    /// The REST API implementation of the GetLocalEncryptionKey response.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpResponseGetLocalEncryptionKey : HttpResponseBase
    {
        /// <summary>
        /// The encryption key type.
        /// </summary>
        private EncryptionKeyType encryptionKeyType;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseGetLocalEncryptionKey"/> class.
        /// </summary>
        public HttpResponseGetLocalEncryptionKey()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseGetLocalEncryptionKey"/> class.
        /// </summary>
        /// <param name="response">The API response object.</param>
        internal HttpResponseGetLocalEncryptionKey(ResponseGetLocalEncryptionKey response)
            : base(response)
        {
            this.encryptionKeyType = response.EncryptionKeyType;
        }

        /// <summary>
        /// Gets or sets the encryption key type.
        /// </summary>
        /// <value>The encryption key type.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public EncryptionKeyType EncryptionKeyType
        {
            get { return encryptionKeyType; }
            set { encryptionKeyType = value; }
        }

        /// <summary>
        /// Gets an HttpResponseGetLocalEncryptionKey object filled with sample data.
        /// </summary>
        /// <returns>the filled http response object.</returns>
        internal override object GetSampleResponse()
        {
            return new HttpResponseGetLocalEncryptionKey((ResponseGetLocalEncryptionKey)new ResponseGetLocalEncryptionKey().GetSampleResponse());
        }
    }
}
