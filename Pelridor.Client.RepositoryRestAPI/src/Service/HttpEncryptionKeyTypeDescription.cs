using System.Linq;

using Pelridor.Common.Conversion;

namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    /// REST API implementation for a key type description (only key types implemented in the service).
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpEncryptionKeyTypeDescription
    {
        #region attributes

        /// <summary>
        /// The encryption key type.
        /// </summary>
        private Client.RepositoryAPI.EncryptionKeyType encryptionKeyType;

        /// <summary>
        /// The description.
        /// </summary>
        private string description;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the encryption key type.
        /// </summary>
        /// <value>The encryption key type.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public RepositoryAPI.EncryptionKeyType EncryptionKeyType
        {
            get { return encryptionKeyType; }
            set { encryptionKeyType = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Prevents a default instance of the
        /// <see cref="HttpEncryptionKeyTypeDescription"/> class from being created.
        /// </summary>
        private HttpEncryptionKeyTypeDescription()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="HttpEncryptionKeyTypeDescription"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        internal HttpEncryptionKeyTypeDescription(RepositoryAPI.Service.EncryptionKeyTypeDescription description)
        {
            this.encryptionKeyType = description.EncryptionKeyType;
            this.description = description.Description;
        }

        #endregion

    }
}
