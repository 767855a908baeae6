using System.IO;
using System.Security.Cryptography;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Repeater cipher.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    internal class RepeaterCipher : Cipher
    {
        #region Constructors

        private RepeaterCipher() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the RepeaterCipher class.
        /// </summary>
        /// <param name="encryptionKey">Encryption key.</param>
        /// <param name="keySalt">The key salt.</param>
        public RepeaterCipher(EncryptionKey encryptionKey, byte[] keySalt)
            : base()
        {
        }

        #endregion
        // --------------------------------------------------------------------

        #region Public Members

        /// <summary>
        /// Creates an encryption stream.
        /// </summary>
        /// <param name="source">Source stream.</param>
        /// <returns>The encryption stream.</returns>
        public override Stream GetEncryptionStream(Stream source)
        {
            return (new RepeaterReader(source));
        }

        /// <summary>
        /// Creates a decryption stream
        /// </summary>
        /// <param name="destination">Destination stream.</param>
        /// <returns>The decryption stream.</returns>
        public override Stream GetDecryptionStream(Stream destination)
        {
            return (new RepeaterWriter(destination));
        }

        #endregion

    }
}
