using System;
using System.IO;
using System.Security.Cryptography;
using NLog;
using Pelridor.Common.IO;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents a stream that decrypts the data it writes.
    /// </summary>
    public class AESDecryptionStream : TransformationWriter
    {
        #region Members

        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private Stream stream;

        private RijndaelManaged rijndael;

        #endregion

        #region Constructors

        private AESDecryptionStream() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AESDecryptionStream"/> using the specified destination stream,
        /// and an AES settings object.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="aesSettings">A <see cref="AESSettings"/> object that contains the necessary info 
        /// to decrypt the data correctly.</param>
        public AESDecryptionStream(Stream destination, AESSettings aesSettings)
        {
            // Create the rijndel
            rijndael = new RijndaelManaged();
            rijndael.KeySize = aesSettings.KeySize;
            rijndael.BlockSize = aesSettings.BlockSize;
            rijndael.Mode = aesSettings.CipherMode;
            rijndael.Padding = aesSettings.PaddingMode;
            rijndael.Key = aesSettings.Key;
            rijndael.IV = aesSettings.IV;

            stream = new CryptoStream(destination, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes encrypted data to the specified buffer.
        /// </summary>
        /// <param name="buffer">The source buffer that stream data is to be written from.</param>
        /// <param name="offset">The byte offset in buffer at which to begin writing.</param>
        /// <param name="count">The maximum number of bytes to be written.</param>
        public override void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }

        #endregion

        #region Implement Dispose Pattern

        /// <summary>
        /// Releases the unmanaged resources and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && stream != null)
                {
                    try
                    {
                        stream.Close();
                    }
                    catch (Exception ex)
                    {
                        nlogger.Trace("AESDecryptionStream: " + ex.Message);
                        throw;
                    }
                }
            }
            finally
            {
                stream = null;
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
