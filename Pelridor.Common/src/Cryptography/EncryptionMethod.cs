namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Well-defined encryption methods.
    /// </summary>
    public enum EncryptionMethod
    {
        /// <summary>
        /// Default encryption key.
        /// </summary>
        DefaultKey,
        /// <summary>
        /// Custom encryption key.
        /// </summary>
        CustomKey,
        /// <summary>
        /// No encryption.
        /// </summary>
        None,
        /// <summary>
        /// Shared encryption key.
        /// </summary>
        Shared,
        AES,
        AESCNG,
        AESCryptoAPI,
        AES256,
        Default = DefaultKey,
        AccountPassword = DefaultKey,
        Aes128 = DefaultKey,
        Custom = CustomKey,
        CustomPassword = CustomKey,
        Rc4 = CustomKey,
        Empty = None,
        NONE = None,
        NoEncryption = None,
        UnceryptedData = None,
        SharedKey = Shared,
        ServerShared = Shared,
        AccountPasswordGeneratedKey = Shared,
    }
}
