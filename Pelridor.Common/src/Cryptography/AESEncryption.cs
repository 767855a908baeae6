using System.Security.Cryptography;
using System.IO;
using NLog;
using Pelridor.Common.Conversion;
using Pelridor.Properties;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Encrypts and decrypts the specified byte arrays using the basic AES algorithm.
    /// </summary>
    class AESEncryption : IEncryption
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        RijndaelManaged rijndael;

        private AESEncryption()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AESEncryption"/> using the specified key size, block size,
        /// password, salt and iterations.
        /// </summary>
        /// <param name="keySize">Size of the key.</param>
        /// <param name="blockSize">Size of the block.</param>
        /// <param name="password">The password.</param>
        /// <param name="salt">The salt.</param>
        /// <param name="iterations">The iterations.</param>
        public AESEncryption(int keySize, int blockSize, byte[] password, byte[] salt, int iterations)
        {
            // Create Rfc2898DeriveBytes
            Rfc2898DeriveBytes passwordDeriveBytes = new Rfc2898DeriveBytes(password, salt, iterations);

            // Create rijndal and set parameters
            rijndael = new RijndaelManaged();
            rijndael.KeySize = keySize;
            rijndael.BlockSize = blockSize;
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.ISO10126;
            rijndael.Key = passwordDeriveBytes.GetBytes(SizeConverter.BitsToBytes(keySize));
            rijndael.IV = passwordDeriveBytes.GetBytes(SizeConverter.BitsToBytes(blockSize));
        }

        /// <summary>
        /// Encrypts the specified plain text.
        /// </summary>
        /// <param name="plainText">The plain text.</param>
        /// <returns>An encrypted byte array of the specified data.</returns>
        public byte[] Encrypt(byte[] plainText)
        {
            byte[] result = null;
            // NOTE: We only perform the encryption, if we actually got any data.
            if (plainText != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    try 
                    {
                        // Encrypt data into stream
                        CryptoStream cryptoStream = new CryptoStream(stream, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
                        cryptoStream.Write(plainText, 0, plainText.Length);
                        cryptoStream.Close();

                        // Send the data the memory stream holds to a byte array
                        result = stream.ToArray();
                    }
                    catch (CryptographicException)
                    {
                        nlogger.Error(GlobalResources.UnableToAESEncrypt);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Decrypts the specified cipher text.
        /// </summary>
        /// <param name="cipherText">The cipher text.</param>
        /// <returns>A decrypted byte array of the specified data.</returns>
        public byte[] Decrypt(byte[] cipherText)
        {
            byte[] result = null;

            // NOTE: We only perform the decryption, if we actually got any data.
            if (cipherText != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    try
                    {
                        // Decrypt data into stream
                        CryptoStream cryptoStream = new CryptoStream(stream, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
                        cryptoStream.Write(cipherText, 0, cipherText.Length);
                        cryptoStream.Close();

                        // Send the data the memory stream holds to a byte array
                        result = stream.ToArray();
                    }
                    catch (CryptographicException)
                    {
                        nlogger.Error(GlobalResources.UnableToAESDecrypt);
                    }
                }
            }
            return result;
        }
    }
}
