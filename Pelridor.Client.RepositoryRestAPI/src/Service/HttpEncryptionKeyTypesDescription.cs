using System.Collections.Generic;
using System.Linq;

namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    ///  The HttpEncryptionKeyTypesDescription class.
    /// </summary>
    public class HttpEncryptionKeyTypesDescription : List<HttpEncryptionKeyTypeDescription>
    {
        #region constructors

        /// <summary>
        /// Prevents a default instance of the
        /// <see cref="HttpEncryptionKeyTypesDescription"/> class from being created.
        /// </summary>
        private HttpEncryptionKeyTypesDescription()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="HttpEncryptionKeyTypesDescription"/> class from a
        /// ResponseGetServiceInfo response object.
        /// </summary>
        /// <param name="response">The response.</param>
        internal HttpEncryptionKeyTypesDescription(RepositoryAPI.Service.ResponseGetServiceInfo response)
        {
            foreach (Client.RepositoryAPI.Service.EncryptionKeyTypeDescription typeDesc in response.EncryptionKeyTypesDescription)
            {
                Add(new HttpEncryptionKeyTypeDescription(typeDesc));
            }
        }

        #endregion
    }
}
