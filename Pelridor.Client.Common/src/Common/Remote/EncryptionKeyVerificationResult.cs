namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Defines all results while trying to match the verification hash string
    /// </summary>
    public enum EncryptionKeyVerificationResult : int
    { 
        /// <summary>
        /// Zero means the hash matched the key.
        /// </summary>
        Consistent = 0,
        Invalid,
        DefineRequired,
        ConfirmationRequired
    }
}
