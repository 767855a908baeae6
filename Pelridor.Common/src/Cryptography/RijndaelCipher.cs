using System.IO;
using System.Security.Cryptography;
using Pelridor.Common.Conversion;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Rijndael cipher.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    internal class RijndaelCipher : Cipher
    {
        private RijndaelManaged rijndael;

        #region Constructors

        private RijndaelCipher() : base()        
        {
        }

        /// <summary>
        /// Creates an instance of the RijndaelCipher class.
        /// </summary>
        /// <param name="encryptionKey">Encryption key.</param>
        /// <param name="keySalt">The key salt.</param>
        public RijndaelCipher(EncryptionKey encryptionKey, byte[] keySalt)
            : base()
        {
            Rfc2898DeriveBytes hasher = new Rfc2898DeriveBytes(encryptionKey.Value, keySalt, Constants.EncryptionKeyterations);

            rijndael = new RijndaelManaged();
            rijndael.KeySize = Constants.EncryptionKeySize;
            rijndael.BlockSize = Constants.EncryptionKeyBlockSize;
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.ISO10126;
            rijndael.Key = hasher.GetBytes(SizeConverter.BitsToBytes(Constants.EncryptionKeySize));
            rijndael.IV = hasher.GetBytes(SizeConverter.BitsToBytes(Constants.EncryptionKeyBlockSize));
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
            return (new CryptoStream(source, rijndael.CreateEncryptor(), CryptoStreamMode.Read));
        }

        /// <summary>
        /// Creates a decryption stream
        /// </summary>
        /// <param name="destination">Destination stream.</param>
        /// <returns>The decryption stream.</returns>
        public override Stream GetDecryptionStream(Stream destination)
        {
            return (new CryptoStream(destination, rijndael.CreateDecryptor(), CryptoStreamMode.Write));
        }

        #endregion

    }
}
