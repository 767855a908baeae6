/*
 * Encrypts and decrypts byte arrays of any length with one RSA key by splitting them into chunks,
 * encrypting each with OAEP padding and concatenating the results. Encrypt sizes its chunks to the
 * largest plain text one OAEP block can hold, and Decrypt reads back fixed blocks of the key size
 * in bytes, so the decrypting key must have the same size as the encrypting one. Export yields
 * only the public part of the key, which lets another instance built from it encrypt but not
 * decrypt. Provider errors are logged and yield null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Pelridor.Properties;
using NLog;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// RSA encryption.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>    
    public class RSAEncryption : IEncryption
    {
        /// <summary>
        /// These feed the OAEP size limit in bits: two SHA-1 hashes of 160 bits plus 16 bits of
        /// overhead, divided by 8 bits per byte.
        /// </summary>
        private const int m = 2;
        private const int k = 16;
        private const int byteSize = 8;
        private const int hashLength = 160;

        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private RSACryptoServiceProvider rsa;

        // --------------------------------------------------------------------

        private int maxPlainTextSize()
        {
            // Worked: a 1024-bit key gives (1024 - 320 - 16) / 8 = 86 bytes per chunk; a 2048-bit
            // key gives (2048 - 336) / 8 = 214.
            return ((rsa.KeySize - (m * hashLength) - k) / byteSize);
        }

        #region Constructors

        private RSAEncryption()
        {
        }

        /// <summary>
        /// Creates an instance of the RSAEncryption class.
        /// </summary>
        /// <param name="keySize">RSA key size.</param>
        public RSAEncryption(int keySize)
        {
            rsa = new RSACryptoServiceProvider(keySize);
        }

        /// <summary>
        /// Creates an instance of the RSAEncryption class.
        /// </summary>
        /// <param name="keySize">RSA key size.</param>
        /// <param name="parameters">RSA parameters.</param>
        public RSAEncryption(int keySize, byte[] parameters)
        {
            rsa = new RSACryptoServiceProvider(keySize);
            // The blob may hold a private key or only a public one, and which it holds decides
            // whether Decrypt can succeed.
            rsa.ImportCspBlob(parameters);
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Members

        /// <summary>
        /// Exports the RSA parameters.
        /// </summary>
        /// <remarks>
        /// This method exports the public parameters and stores
        /// them in an array of bytes.
        /// </remarks>
        /// <returns>An array of bytes containing the RSA parameters.</returns>
        public byte[] Export()
        {
            // Passing false leaves the private parameters out of the blob.
            return (rsa.ExportCspBlob(false));
        }

        /// <summary>
        /// Encrypts the plain data.
        /// </summary>
        /// <param name="plainText">Plain data to encrypt.</param>
        /// <returns>The encrypted data.</returns>
        public byte[] Encrypt(byte[] plainText)
        {
            byte[] cipherText = null;
            MemoryStream stream = null;

            try
            {
                // Null input skips all work and returns null; an empty array runs no chunks and
                // returns an empty array.
                if (plainText != null)
                {
                    stream = new MemoryStream();

                    int maxValue = maxPlainTextSize();
                    int position = 0;

                    while (position < plainText.Length)
                    {
                        int bytesCount;

                        // Example: 200 bytes under a 1024-bit key are cut into chunks of 86, 86
                        // and 28 bytes.
                        if ((position + maxValue) > plainText.Length)
                        {
                            bytesCount = (plainText.Length - position);
                        }
                        else
                        {
                            bytesCount = maxValue;
                        }

                        byte[] subData = new byte[bytesCount];

                        Buffer.BlockCopy(plainText, position, subData, 0, bytesCount);

                        position += bytesCount;

                        // Every chunk, even a short final one, encrypts to a full block of KeySize
                        // / 8 bytes, so the 200 bytes above become 3 * 128 = 384 bytes of cipher
                        // text.
                        byte[] subCipherText = rsa.Encrypt(subData, true);

                        stream.Write(subCipherText, 0, subCipherText.Length);
                    }

                    stream.Close();

                    // ToArray still returns the contents after the MemoryStream has been closed.
                    cipherText = stream.ToArray();
                }
            }
            catch (CryptographicException)
            {
                nlogger.Error(GlobalResources.UnableToRSAEncrypt);
            }

            return (cipherText);
        }

        /// <summary>
        /// Decrypts the cipher data.
        /// </summary>
        /// <param name="cipherText">Encrypted data.</param>
        /// <returns>The decrypted data.</returns>
        public byte[] Decrypt(byte[] cipherText)
        {
            byte[] plainText = null;
            MemoryStream stream = null;

            try
            {
                if (cipherText != null)
                {
                    stream = new MemoryStream();

                    // The piece size equals one cipher block, which is what lets the concatenated
                    // output of Encrypt be split apart again.
                    int maxValue = rsa.KeySize / byteSize;
                    int position = 0;

                    while (position < cipherText.Length)
                    {
                        int bytesCount;

                        // A final piece shorter than a block means the input did not come from
                        // Encrypt with a key of this size; rsa.Decrypt then fails and null is
                        // returned.
                        if ((position + maxValue) > cipherText.Length)
                        {
                            bytesCount = (cipherText.Length - position);
                        }
                        else
                        {
                            bytesCount = maxValue;
                        }

                        byte[] subData = new byte[bytesCount];

                        Buffer.BlockCopy(cipherText, position, subData, 0, bytesCount);

                        position += bytesCount;

                        byte[] subPlainText = rsa.Decrypt(subData, true);

                        stream.Write(subPlainText, 0, subPlainText.Length);
                    }

                    stream.Close();

                    plainText = stream.ToArray();
                }
            }
            catch (CryptographicException)
            {
                // A failing block discards every block decrypted before it, and the whole call
                // returns null.
                nlogger.Error(GlobalResources.UnableToRSADecrypt);
            }

            return (plainText);
        }

        #endregion

    }
}
