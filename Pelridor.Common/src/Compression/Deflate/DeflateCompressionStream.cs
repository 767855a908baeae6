using System;
using System.IO;

namespace Pelridor.Common.Compression.Deflate
{
    /// <summary>
    /// Represents a stream that compresses data using the Deflate Method.
    /// </summary>
    public class DeflateCompressionStream : CompressionStream
    {
        #region Members

        private Stream source;
        private CompressionLevel level;
        private int blockSize;
        private byte[] dataBlock;
        // Compression data buffer,
        private byte[] _buffer;     // value is null when the buffer contains no data
        private int _bufferPosition;
        private int _bufferSize;
        // Number of source bytes processed, used to keep track of the value
        // to return in the BytesReadFromSource property
        private long bytesCompressed;
        private long bytesReadFromSource;

        #endregion

        #region Constructors

        private DeflateCompressionStream()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeflateCompressionStream"/> using the specified
        /// source stream, compression level and compression block size.
        /// </summary>
        /// <param name="source">The source that the compression object will compress.</param>
        /// <param name="level">A value of type <see cref="CompressionLevel"/>.</param>
        /// <param name="blockSize">The mimimum number of bytes to be used per compression call.</param>
        public DeflateCompressionStream(Stream source, CompressionLevel level, int blockSize)
            : base()
        {
            this.source = source;
            this.level = level;
            this.blockSize = blockSize;

            // Create the source data block.
            dataBlock = new byte[blockSize];

            // Data buffer not filled
            _buffer = null;

            // Initialise compression byte counter
            bytesCompressed = 0;
            bytesReadFromSource = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeflateCompressionStream"/> using the specified
        /// source stream, compression level and default compression block size.
        /// </summary>
        /// <param name="source">The source that the compression object will compress.</param>
        /// <param name="level">A value of type <see cref="CompressionLevel"/>.</param>
        public DeflateCompressionStream(Stream source, CompressionLevel level)
            : this(source, level, Constants.CompressionBlockSize)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// reads compressed data from the source stream into the specified buffer.
        /// </summary>
        /// <param name="buffer">A byte array of compressed stream data.</param>
        /// <param name="offset">Not used.</param>
        /// <param name="count">The number of bytes to be copied to the buffer.</param>
        /// <returns>The number of bytes copied to the buffer.</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int totalCopied = 0;
            bool sourceExhausted = false;

            while (totalCopied < count && !sourceExhausted)
            {
                // Refill the buffer from the source when it has been consumed
                if (_buffer == null)
                {
                    int sourceCount = source.Read(dataBlock, 0, blockSize);
                    bytesCompressed += sourceCount;

                    if (sourceCount > 0)
                    {
                        // Compress the block into a new entry
                        _buffer = DeflateCompression.CreateEntry(DeflateCompression.Compress(dataBlock, 0, sourceCount, level));
                        _bufferPosition = 0;
                        _bufferSize = _buffer.Length;
                    }
                }

                if (_buffer != null)
                {
                    // Hand out as much of the buffer as the caller asked for
                    int chunk = System.Math.Min(_bufferSize - _bufferPosition, count - totalCopied);
                    Buffer.BlockCopy(_buffer, _bufferPosition, buffer, offset + totalCopied, chunk);
                    _bufferPosition += chunk;

                    if (_bufferPosition == _bufferSize)
                    {
                        // Entry fully consumed
                        _buffer = null;

                        // Only counted once the whole entry has been handed out
                        bytesReadFromSource = bytesCompressed;
                    }

                    totalCopied += chunk;
                }
                else
                {
                    // No more source data
                    sourceExhausted = true;
                }
            }
            return totalCopied;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the default compression block size, used to specify the minimum amount of
        /// bytes to be used per compression call.
        /// </summary>
        /// <value>
        /// The default compression block size.
        /// </value>
        public static int DefaultBlockSize
        {
            get { return Constants.CompressionBlockSize; }
        }

        /// <summary>
        /// Gets the total number of bytes read from the source stream.
        /// </summary>
        /// <value>
        /// A <see cref="System.Int64"/> value that represents the count of bytes read from the source stream.
        /// </value>
        public override long BytesReadFromSource
        {
            get { return bytesReadFromSource; }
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
                if (disposing && source != null)
                {
                    source.Close();
                }
            }
            finally
            {
                source = null;
                dataBlock = null;
                _buffer = null;
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
