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
    }
}
