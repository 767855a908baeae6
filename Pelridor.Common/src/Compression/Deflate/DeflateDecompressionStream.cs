using System;
using System.IO;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Compression.Deflate
{
    /// <summary>
    /// Represents a stream that decompresses data using the Deflate Method.
    /// </summary>
    public class DeflateDecompressionStream : DecompressionStream
    {
        #region Private Members

        private Stream stream;
        private int entrySizeLength = DeflateCompression.EntrySizeLength;
        private byte[] _buffer;
        private int _bufferOffset;
        // Number of uncompressed bytes processed, used to keep track of the value
        // to return in the BytesWrittenToDestination property
        private long bytesWrittenToDestination;

        #endregion

        #region Private Constructors

        private DeflateDecompressionStream()
            : base() { }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeflateDecompressionStream"/> using the specified
        /// destination stream.
        /// </summary>
        /// <param name="stream">The destination that the decompression object will write to.</param>
        public DeflateDecompressionStream(Stream stream)
            : base()
        {
            this.stream = stream;

            // Data buffer not filled
            _buffer = null;
            // Initialise decompression byte counter
            bytesWrittenToDestination = 0;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes compressed data to the specified buffer.
        /// </summary>
        /// <param name="buffer">The source buffer that stream data is to be written from.</param>
        /// <param name="offset">The byte offset in buffer at which to begin writing.</param>
        /// <param name="count">The maximum number of bytes to be written.</param>
        public override void Write(byte[] buffer, int offset, int count)
        {
            // Append the incoming compressed data to the pending buffer
            if (_buffer == null)
            {
                _buffer = new byte[count];
                _bufferOffset = 0;
            }
            else
            {
                ByteBuffer.ResizeRight(ref _buffer, count);
            }

            Buffer.BlockCopy(buffer, offset, _buffer, _bufferOffset, count);
            _bufferOffset += count;

            if (entrySizeLength <= _bufferOffset)
            {
                int size = DeflateCompression.GetEntrySize(_buffer);

                // Decompress every complete entry held in the buffer
                while (size <= _bufferOffset - entrySizeLength)
                {
                    byte[] output = DeflateCompression.Decompress(_buffer, entrySizeLength, size);
                    stream.Write(output, 0, output.Length);

                    // Counter for rate status
                    bytesWrittenToDestination += output.Length;

                    // Full length of the entry including its size header
                    size += entrySizeLength;

                    if (size < _bufferOffset)
                    {
                        // Drop the decompressed entry from the front of the buffer
                        ByteBuffer.ResizeLeft(ref _buffer, size);
                        _bufferOffset -= size;

                        if (entrySizeLength <= _bufferOffset)
                        {
                            size = DeflateCompression.GetEntrySize(_buffer);
                        }
                        else
                        {
                            // Size header of the next entry not yet complete
                            size = 0;
                        }
                    }
                    else
                    {
                        // Buffer fully consumed
                        _buffer = null;
                        return;
                    }
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the total number of bytes written to the destination stream.
        /// </summary>
        /// <value>
        ///  The total number of uncompressed bytes written to the destination stream.
        /// </value>
        public override long BytesWrittenToDestination
        {
            get { return bytesWrittenToDestination; }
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
                _buffer = null;
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
