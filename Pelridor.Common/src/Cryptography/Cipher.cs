using System;
using System.IO;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Provides a base class for use with encryption implementations.
    /// </summary>
    /// <example>
    /// An example demonstrates how to use the <see cref="Cipher"/>'s concrete implementations:
    /// <code>
    /// Cipher cipher = new RijndaelCipher(key, salt);
    /// DecryptionStream decyptionStream = new DecryptionStream(destinationStream, cipher);
    /// 
    /// // or
    /// 
    /// public System.IO.Stream CreateDecryptionStream(System.IO.Stream destinationStream)
    /// {
    ///     Cipher cipher = new RijndaelCipher(key, salt);
    ///     return cipher.GetDecryptionStream(destinationStream);
    /// }
    /// </code>
    /// </example>
    public abstract class Cipher
    {
        /// <summary>
        /// Gets an encryption stream that encrypts the data it reads with the chosen
        /// cipher algorithm.
        /// </summary>
        /// <param name="source">The stream to read from.</param>
        /// <returns>An encryption stream.</returns>
        public abstract Stream GetEncryptionStream(Stream source);

        /// <summary>
        /// Gets a decryption stream that decrypts the data it writes with the chosen
        /// cipher algorithm.
        /// </summary>
        /// <param name="destination">The stream to write to.</param>
        /// <returns>A decryption stream.</returns>
        public abstract Stream GetDecryptionStream(Stream destination);

        /// <summary>
        /// Initializes a new instance of the <see cref="Cipher"/> class.
        /// </summary>
        protected Cipher() { }

        /// <summary>
        /// Creates an instance of type <see cref="Cipher"/> using the specified encryption key and key salt.
        /// </summary>
        /// <param name="encryptionKey">The encryption key.</param>
        /// <param name="keySalt">The key salt.</param>
        /// <returns></returns>
        public static Cipher Create(EncryptionKey encryptionKey, byte[] keySalt)
        {
            return (Cipher)Activator.CreateInstance(encryptionKey.CipherType, encryptionKey, keySalt);
        }
    }
}
