using System;
using System.IO;
using System.Security.Cryptography;
using Pelridor.Common.IO;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents a stream that encrypts the data it reads.
    /// </summary>
    public class AESEncryptionStream : TransformationReader
    {
        #region Members

        private Stream stream;

        private RijndaelManaged rijndael;

        #endregion

        #region Constructors

        private AESEncryptionStream()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AESEncryptionStream"/> using the specified source stream,
        /// and an AES settings object.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="aesSettings">A <see cref="AESSettings"/> object that contains the necessary info 
        /// to encrypt the data correctly.</param>
        public AESEncryptionStream(Stream source, AESSettings aesSettings)
        {
            // Craeta the rijndel
            rijndael = new RijndaelManaged();
            rijndael.KeySize = aesSettings.KeySize;
            rijndael.BlockSize = aesSettings.BlockSize;
            rijndael.Mode = aesSettings.CipherMode;
            rijndael.Padding = aesSettings.PaddingMode;
            rijndael.Key = aesSettings.Key;
            rijndael.IV = aesSettings.IV;

            stream = new CryptoStream(source, rijndael.CreateEncryptor(), CryptoStreamMode.Read);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads encrypted data from the source stream into the specified buffer.
        /// </summary>
        /// <param name="buffer">A byte array of encrypted stream data.</param>
        /// <param name="offset">A value of type <see cref="Int32"/> and represents the byte
        /// offset in the buffer at which position to begin writing the read data.</param>
        /// <param name="count">The number of bytes to be read.</param>
        /// <returns>The number of bytes read. </returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            return stream.Read(buffer, offset, count);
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
                    stream.Close();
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
