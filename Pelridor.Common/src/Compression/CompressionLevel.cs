namespace Pelridor.Common.Compression
{
    /// <summary>
    /// Well-defined file compression levels.
    /// </summary>
    public enum CompressionLevel
    {
        /// <summary>
        /// The fastest compression method, storage overhead is the highest.
        /// </summary>
        Lowest,
        /// <summary>
        /// Balanced compression method in terms of compression ratio and speed.
        /// </summary>
        Normal,
        /// <summary>
        /// The slowest compression method, storage overhead is the lowest.
        /// </summary>
        Highest,
    }
}
