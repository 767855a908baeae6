namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Interface for managing encrypting/decrypting data.
    /// </summary>
    public interface IEncryption
    {
        /// <summary>
        /// Encrypts plain text.
        /// </summary>
        /// <param name="plainText">Text to encrypt.</param>
        /// <returns>Encrypted text.</returns>
        byte[] Encrypt(byte[] plainText);

        /// <summary>
        /// Decrypts cipher text.
        /// </summary>
        /// <param name="cipherText">Text to decrypt.</param>
        /// <returns>Decrypted text.</returns>
        byte[] Decrypt(byte[] cipherText);
    }
}
