using System;
using System.IO;
using NLog;
using Pelridor.Common.IO;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents a stream that decrypts the data it writes.
    /// </summary>
    public class DecryptionStream : TransformationWriter
    {
        #region Members

        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private Stream stream;

        #endregion

        #region Constructors

        private DecryptionStream()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecryptionStream"/> class.
        /// </summary>
        /// <param name="destination">The destination stream.</param>
        /// <param name="encryptionKey">The encryption key that determines the cipher to use.</param>
        /// <param name="keySalt">The key salt.</param>
        public DecryptionStream(Stream destination, EncryptionKey encryptionKey, byte[] keySalt)
        {
            Cipher cipher = Cipher.Create(encryptionKey, keySalt);
            this.stream = cipher.GetDecryptionStream(destination);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecryptionStream"/> class.
        /// </summary>
        /// <param name="destination">The destination stream.</param>
        /// <param name="cipher">A <see cref="Cipher"/> object that represents the cipher 
        /// algorithem to use for the decryption.</param>
        public DecryptionStream(Stream destination, Cipher cipher)
        {
            this.stream = cipher.GetDecryptionStream(destination);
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
                        nlogger.Trace("DecryptionStream: " + ex.Message);
                        throw ex;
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
    }
}
