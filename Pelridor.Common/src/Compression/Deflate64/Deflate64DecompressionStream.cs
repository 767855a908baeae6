using System;
using System.IO;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Compression.Deflate64
{
    /// <summary>
    /// Represents a stream that decompresses data using the Deflate64 Method.
    /// </summary>
    public class Deflate64DecompressionStream : DecompressionStream
    {

        #region Private Members

        private Stream stream;
        private int entrySizeLength = Deflate64Compression.EntrySizeLength;
        private byte[] _buffer;
        private int _bufferOffset; 
        // Number of uncompressed bytes processed, used to keep track of the value
        // to return in the BytesWrittenToDestination property
        private long bytesWrittenToDestination;

        #endregion

        #region Private Constructors

        private Deflate64DecompressionStream()
            : base() { }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Deflate64DecompressionStream"/> using the specified
        /// destination stream.
        /// </summary>
        /// <param name="stream">The destination that the decompression object will write to.</param>
        public Deflate64DecompressionStream(Stream stream)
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
            // Copy compressed data to the buffer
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
                // Decompress entries from the buffer
                int entrySize = Deflate64Compression.GetEntrySize(_buffer);

                while (entrySize <= _bufferOffset - entrySizeLength)
                {
                    // Decompress single entry
                    byte[] data = Deflate64Compression.Decompress(_buffer, entrySizeLength, entrySize);
                    stream.Write(data, 0, data.Length);

                    // Counter for rate status
                    bytesWrittenToDestination += data.Length;

                    // Move to next entry
                    entrySize += entrySizeLength;

                    if (entrySize < _bufferOffset)
                    {
                        // Resize buffer to remove completed entry
                        ByteBuffer.ResizeLeft(ref _buffer, entrySize);
                        _bufferOffset -= entrySize;

                        if (entrySizeLength <= _bufferOffset)
                        {
                            // get size of next entry
                            entrySize = Deflate64Compression.GetEntrySize(_buffer);
                        }
                        else
                        {
                            // wait for next trailing data
                            entrySize = 0;
                        }
                    }
                    else
                    {
                        // Clear completed entry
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
        ///  The total number of uncompressed bytes written to the destination stream; therefore
        ///  it is the size of the original uncompressed data.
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
