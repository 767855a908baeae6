using System;
using System.IO;

namespace Pelridor.Common.Compression.Deflate64
{
    /// <summary>
    /// Represents a stream that compresses data using the Deflate64 Method.
    /// </summary>
    public class Deflate64CompressionStream : CompressionStream
    {
        /*
         * Implementation details:
         * A compression buffer is used to save compressed data that has been produced but not
         * yet consumed by the caller; it is handed out over the following read calls.
         */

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

        private Deflate64CompressionStream()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Deflate64CompressionStream"/> using the specified
        /// source stream, compression level and compression block size.
        /// </summary>
        /// <param name="source">The source that the compression object will compress.</param>
        /// <param name="level">A value of type <see cref="CompressionLevel"/>.</param>
        /// <param name="blockSize">The mimimum number of bytes to be used per compression call.</param>
        public Deflate64CompressionStream(Stream source, CompressionLevel level, int blockSize)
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
        /// Initializes a new instance of the <see cref="Deflate64CompressionStream"/> using the specified
        /// source stream, compression level and default compression block size.
        /// </summary>
        /// <param name="source">The source that the compression object will compress.</param>
        /// <param name="level">A value of type <see cref="CompressionLevel"/>.</param>
        public Deflate64CompressionStream(Stream source, CompressionLevel level)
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
            int readCount = 0;
            bool dataEnd = false;

            while (readCount < count && !dataEnd)
            {
                // If buffer is empty, read from the underlying source stream
                if (_buffer == null)
                {
                    int countRead = source.Read(dataBlock, 0, blockSize);
                    bytesCompressed += countRead;

                    if (countRead > 0)
                    {
                        // Compress the data
                        _buffer = Deflate64Compression.CreateEntry(Deflate64Compression.Compress(dataBlock, 0, countRead, level));
                        _bufferPosition = 0;
                        _bufferSize = _buffer.Length;
                    }
                }
                // Fill the buffer
                if (_buffer != null)
                {
                    // Copy from buffer to output stream
                    int countCopy = System.Math.Min(_bufferSize - _bufferPosition, count - readCount);
                    Buffer.BlockCopy(_buffer, _bufferPosition, buffer, offset + readCount, countCopy);
                    _bufferPosition += countCopy;

                    if (_bufferPosition == _bufferSize)
                    {
                        // Buffer is empty
                        _buffer = null;

                        // This counter is used for RateCaluclations
                        // The reason to delay setting this counter is because it does not actually count bytes written
                        bytesReadFromSource = bytesCompressed;
                    }

                    readCount += countCopy;
                }
                else
                {
                    // End of the source data
                    dataEnd = true;
                }
            }
            return readCount;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the default compression block size, used to specify the minimum amount of
        /// bytes to be used per compression call.
        /// <remarks>
        /// Default block size is set to Pelridor.Constants.CompressionBlockSize
        /// </remarks>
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
