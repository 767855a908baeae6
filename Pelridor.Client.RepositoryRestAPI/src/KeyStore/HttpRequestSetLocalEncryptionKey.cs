using Pelridor.Client.RepositoryAPI.KeyStore;

namespace Pelridor.Client.RepositoryRestAPI.KeyStore
{
    /// <summary>
    /// The REST API implementation of the SetLocalEncryptionKey request.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpRequestSetLocalEncryptionKey : HttpAnonymousRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpRequestSetLocalEncryptionKey"/> class.
        /// </summary>
        public HttpRequestSetLocalEncryptionKey()
        {
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Order = 1)]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the encryption key password (empty for the default key).
        /// </summary>
        /// <value>The encryption key password.</value>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Order = 2)]
        public string EncryptionKeyPassword { get; set; }

        /// <summary>
        /// Gets the REST API implementation of the RequestSetLocalEncryptionKey class.
        /// </summary>
        /// <returns>a filled RequestSetLocalEncryptionKey object.</returns>
        internal RequestSetLocalEncryptionKey GetAPIRequest()
        {
            return new RequestSetLocalEncryptionKey(UserName, EncryptionKeyPassword);
        }
    }
}
