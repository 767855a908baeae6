using Pelridor.Common.IO;

namespace Pelridor.Common.Compression
{
    /// <summary>
    /// Represents an abstract compression stream.
    /// </summary>
    public abstract class CompressionStream : TransformationReader
    {
        /// <summary>
        /// When overridden in a derived class, gets the total number of bytes
        /// read from the source stream.
        /// </summary>
        public abstract long BytesReadFromSource { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompressionStream"/> class.
        /// </summary>
        protected CompressionStream() : base() { }
    }
}
