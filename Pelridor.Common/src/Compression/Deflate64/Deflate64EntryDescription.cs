/*
 * Shares the size-header length that Deflate64Entry uses to encode and parse entries.
 */
namespace Pelridor.Common.Compression.Deflate64
{
    internal class Deflate64EntryDescription
    {
        /// <summary>
        /// Equals the four bytes of the Int32 length prefix written and read through BitConverter.
        /// </summary>
        protected static readonly int sizeLength = 4;
    }
}
