using System.Security.Cryptography;
using System;

namespace Pelridor.Common.Compression.Deflate64
{
    internal class Deflate64Entry : Deflate64EntryDescription
    {
        /// <summary>
        /// Creates an entry for a segment of compressed data. The entry is used to keep track of the exact amount of 
        /// compressed data as well as conveying to the decompressor how much data to decompress.
        /// </summary>
        /// <param name="data">The compressed data to be put into an entry.</param>
        /// <returns>A byte array that represents the entry.</returns>
        public static byte[] Encode(byte[] data)
        {
            byte[] result;
            int bufferLength = data.Length;

            // Create the buffer to insert the compressed data into
            result = new byte[bufferLength + sizeLength];

            // Create the entry by including the size of the compressed data
            BitConverter.GetBytes(bufferLength).CopyTo(result, 0);

            // Copy compressed data to the buffer
            Buffer.BlockCopy(data, 0, result, sizeLength, bufferLength);

            // Return the entry
            return result;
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
        /// Gets the oject size of an entry.
        /// </summary>
        /// <value>The size length of an entry object.</value>
        public static int SizeLength
        {
            get { return sizeLength; }
        }
    }
}
