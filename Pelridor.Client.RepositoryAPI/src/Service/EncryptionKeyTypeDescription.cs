namespace Pelridor.Client.RepositoryAPI.Service
{
    public sealed class EncryptionKeyTypeDescription
    {
        private EncryptionKeyType encryptionKeyType;
        private string description;

        #region Constructors

        internal EncryptionKeyTypeDescription(EncryptionKeyType encryptionKeyType, string description)
        {
            this.encryptionKeyType = encryptionKeyType;
            this.description = description;
        }

        #endregion // Constructors

        public EncryptionKeyType EncryptionKeyType { get { return encryptionKeyType; } }

        public string Description { get { return description; } }
    }
}
