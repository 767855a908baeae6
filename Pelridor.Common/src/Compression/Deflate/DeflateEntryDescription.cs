/*
 * Shares the size-header length that DeflateEntry uses to encode and parse entries.
 */
namespace Pelridor.Common.Compression.Deflate
{
    internal class DeflateEntryDescription
    {
        /// <summary>
        /// Equals the four bytes of the Int32 length prefix written and read through BitConverter.
        /// </summary>
        protected static readonly int sizeLength = 4;
    }
}
