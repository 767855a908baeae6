/*
 * Wraps a stream in a CryptoStream with a SHA-1 transform, so that data read or written through it
 * passes unchanged but is hashed and counted. The CryptoStreamMode given at construction fixes the
 * direction, and calls in the other direction throw. The hash can be read only after disposal,
 * once the CryptoStream has been closed and the hash finalized.
 */
using System.IO;
using System.Security.Cryptography;

using Pelridor.Common.IO;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
    internal class FileChecksumStream : TransformationStream
    {
        /// <summary>
        /// FileChecksumStream operation mode
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Reading mode
            /// </summary>
            Read,
            /// <summary>
            /// Writing mode
            /// </summary>
            Write
        }

        /// <summary>
        /// This array is returned instead of the hash when no bytes passed through, so empty input
        /// yields a zero-length checksum.
        /// </summary>
        static readonly byte[] emptyDataChecksum = new byte[0];

        Mode mode;
        long size;
        SHA1Managed checksum;
        Stream stream;

        FileChecksumStream() { }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Closing the CryptoStream finalizes the hash and also closes the stream it wraps.
                if (disposing && stream != null)
                    stream.Close();
            }
            finally
            {
                stream = null;

                base.Dispose(disposing);
            }
        }

        public FileChecksumStream(Stream stream, CryptoStreamMode mode)
        {
            // The cast works because Mode lists Read then Write, in the same order as
            // CryptoStreamMode.Read and CryptoStreamMode.Write.
            this.mode = (Mode) mode;
            size = 0;
            checksum = new SHA1Managed();
            this.stream = new CryptoStream(stream, checksum, mode);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (mode == Mode.Read)
            {
                int read = stream.Read(buffer, offset, count);
                size += read;

                return read;
            }

            throw new PelridorInvalidOperationException(GlobalResources.StreamWriteOnly);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (mode == Mode.Write)
            {
                stream.Write(buffer, offset, count);
                size += count;
            }
            else
                throw new PelridorInvalidOperationException(GlobalResources.StreamReadOnly);
        }

        #region Stream Members
        public override bool CanRead
        {
            get { return mode == Mode.Read; }
        }

        public override bool CanWrite
        {
            get { return mode == Mode.Write; }
        }
        #endregion

        /// <summary>
        /// Gets the Hash value
        /// </summary>
        public byte[] Checksum
        {
            get 
            {
                if (stream == null)
                    return 0 < size ? checksum.Hash : emptyDataChecksum;
                
                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }
    }
}
