using Pelridor.Common.IO;

namespace Pelridor.Common.Compression
{
    /// <summary>
    /// Represents an abstract decompression stream.
    /// </summary>
    public abstract class DecompressionStream : TransformationWriter
    {
        /// <summary>
        /// When overridden in a derived class, gets the total number of bytes
        /// written to the destination stream.
        /// </summary>
        public abstract long BytesWrittenToDestination { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecompressionStream"/> class.
        /// </summary>
        protected DecompressionStream() : base() { }
    }
}
