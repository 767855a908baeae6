namespace Pelridor.Common.Compression.Deflate64
{
    /// <summary>
    /// Represents the Deflate64 Method of compression.
    /// </summary>
    static class Deflate64Compression
    {
        #region Public Methods

        /// <summary>
        /// Compresses the specified data using the specified compression level.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <param name="level">The compression level.</param>
        /// <returns>A byte array the represents the compressed data.</returns>
        public static byte[] Compress(byte[] data, int offset, int count, CompressionLevel level)
        {
            return Deflate64Array.Compress(data, offset, count, level);
        }

        /// <summary>
        /// Decompreses the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <returns>A byte array that represents the decompressed data.</returns>
        public static byte[] Decompress(byte[] data, int offset, int count)
        {
            return Deflate64Array.Decompress(data, offset, count);
        }

        /// <summary>
        /// Creates an entry from the compressed data.
        /// </summary>
        /// <param name="data">The compressed data to make into an entry.</param>
        /// <returns>A byte array that represents the compressed entry.</returns>
        public static byte[] CreateEntry(byte[] data)
        {
            return Deflate64Entry.Encode(data);
        }

        /// <summary>
        /// Gets the size of the entry.
        /// </summary>
        /// <param name="entryBuffer">The entry buffer.</param>
        /// <returns>The size of the compressed data in the entry.</returns>
        public static int GetEntrySize(byte[] entryBuffer)
        {
            return Deflate64Entry.GetSize(entryBuffer);
        }

        #endregion

        /// <summary>
        /// Gets the size length.
        /// </summary>
        /// <value>The size length of an entry.</value>
        public static int EntrySizeLength
        {
            get { return Deflate64Entry.SizeLength; }
        }
    }
}
