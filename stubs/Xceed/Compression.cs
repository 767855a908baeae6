// A stand-in for the commercial Xceed.Compression library (not served): the members Pelridor.Common calls,
// handing on to System.IO.Compression. Deflated64 is written and read as plain Deflate here (no served
// package writes Deflate64), so data compressed by the real library with Deflated64 cannot be read back.
using System;
using System.IO;

namespace Xceed.Compression
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public enum CompressionMethod
    {
        Stored = 0,
        Deflated = 8,
        Deflated64 = 9,
    }

    public enum CompressionLevel
    {
        None = 0,
        Lowest = 1,
        Normal = 6,
        Highest = 9,
    }

    public class CompressionException : Exception
    {
        public CompressionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public static class QuickCompression
    {
        public static byte[] Compress(byte[] buffer, int offset, int count, CompressionMethod method, CompressionLevel level)
        {
            try
            {
                using (MemoryStream output = new MemoryStream())
                {
                    System.IO.Compression.CompressionLevel systemLevel = level == CompressionLevel.Lowest
                        ? System.IO.Compression.CompressionLevel.Fastest
                        : System.IO.Compression.CompressionLevel.Optimal;
                    using (System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(output, systemLevel, true))
                    {
                        deflate.Write(buffer, offset, count);
                    }
                    return output.ToArray();
                }
            }
            catch (Exception ex)
            {
                throw new CompressionException(ex.Message, ex);
            }
        }

        public static byte[] Decompress(byte[] buffer, int offset, int count, CompressionMethod method)
        {
            try
            {
                using (MemoryStream input = new MemoryStream(buffer, offset, count))
                using (System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(input, System.IO.Compression.CompressionMode.Decompress))
                using (MemoryStream output = new MemoryStream())
                {
                    deflate.CopyTo(output);
                    return output.ToArray();
                }
            }
            catch (Exception ex)
            {
                throw new CompressionException(ex.Message, ex);
            }
        }
    }
}

namespace Xceed.Compression.Formats
{
    public static class ChecksumStream
    {
        private static readonly uint[] table = createTable();

        private static uint[] createTable()
        {
            uint[] result = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                }
                result[n] = c;
            }
            return result;
        }

        /// <summary>
        /// CRC-32 (IEEE 802.3) of the bytes, continuing from the CRC-32 of the bytes before them (0 to start).
        /// </summary>
        public static int CalculateCrc32(byte[] buffer, int offset, int count, int previousCrc32)
        {
            uint c = ~(uint)previousCrc32;
            for (int i = offset; i < offset + count; i++)
            {
                c = table[(c ^ buffer[i]) & 0xFF] ^ (c >> 8);
            }
            return (int)~c;
        }
    }
}
