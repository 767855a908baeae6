namespace Pelridor.Common.Compression
{
    /// <summary>
    /// Well-defined compression methods.
    /// </summary>
    public enum CompressionMethod
    {
        /// <summary>
        /// No compression.
        /// </summary>
        None,
        /// <summary>
        /// used by the ZIPX format, with file size upto 2^64 bytes.
        /// </summary>
        Deflate64,
        /// <summary>
        /// Default deflation, used by the ZIP format, with file size upto 2^32 bytes.
        /// </summary>
        Deflate,
        LZ4,
        Zlib,
        Store = None,
        Uncompressed = None,
        Normal = Deflate,
        Gzip = Deflate,
    }
}
