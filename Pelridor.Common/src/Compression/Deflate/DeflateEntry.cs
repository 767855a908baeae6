using System;

namespace Pelridor.Common.Compression.Deflate
{
    internal class DeflateEntry : DeflateEntryDescription
    {
        /// <summary>
        /// Creates an entry for a segment of compressed data, prefixed with the length of that data.
        /// </summary>
        /// <param name="data">The compressed data to be put into an entry.</param>
        /// <returns>A byte array that represents the entry.</returns>
        public static byte[] Encode(byte[] data)
        {
            byte[] entry;
            int dataLength = data.Length;

            entry = new byte[dataLength + sizeLength];

            // Size header followed by the compressed data
            BitConverter.GetBytes(dataLength).CopyTo(entry, 0);
            Buffer.BlockCopy(data, 0, entry, sizeLength, dataLength);

            return entry;
        }

        /// <summary>
        /// Gets the size of the compressed data represented in the entry buffer.
        /// </summary>
        /// <param name="entryBuffer">The entry buffer.</param>
        /// <returns>The size of the compressed data in the entry.</returns>
        public static int GetSize(byte[] entryBuffer)
        {
            return BitConverter.ToInt32(entryBuffer, 0);
        }

        /// <summary>
        /// Gets the length of the size header of an entry.
        /// </summary>
        /// <value>The size length of an entry object.</value>
        public static int SizeLength
        {
            get { return sizeLength; }
        }
    }
}
