using System;

namespace Pelridor.Common.Compression.LZ4
{
    /// <summary>
    /// One compressed block: its compressed size and its original size (4 bytes each), then the LZ4 block.
    /// </summary>
    internal static class LZ4Entry
    {
        public const int HeaderLength = 8;

        public static byte[] Encode(ILZ4Codec codec, byte[] data, int count)
        {
            byte[] output = new byte[HeaderLength + count + count / 255 + 16];
            int size = codec.Encode(data, 0, count, output, HeaderLength, output.Length - HeaderLength);
            if (size <= 0)
            {
                throw new PelridorException(Properties.GlobalResources.CompressionError);
            }
            BitConverter.GetBytes(size).CopyTo(output, 0);
            BitConverter.GetBytes(count).CopyTo(output, 4);
            Array.Resize(ref output, HeaderLength + size);
            return output;
        }

        public static int GetSize(byte[] entryBuffer)
        {
            return BitConverter.ToInt32(entryBuffer, 0);
        }

        public static byte[] Decode(ILZ4Codec codec, byte[] entryBuffer)
        {
            byte[] output = new byte[BitConverter.ToInt32(entryBuffer, 4)];
            int size = codec.Decode(entryBuffer, HeaderLength, GetSize(entryBuffer), output, 0, output.Length);
            if (size != output.Length)
            {
                throw new PelridorException(Properties.GlobalResources.DecompressionError);
            }
            return output;
        }
    }
}
