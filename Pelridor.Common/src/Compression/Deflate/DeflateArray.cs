using NLog;
using Pelridor.Properties;

namespace Pelridor.Common.Compression.Deflate
{
    /// <summary>
    /// Supports Deflate compression and decompression of array data.
    /// </summary>
    public static class DeflateArray
    {
        static DeflateArray()
        {
            // Set up the license key
            Xceed.Compression.Licenser.LicenseKey = Constants.XceedCompressionLicenseKey;
        }

        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Compresses the specified data using the specified compression level.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <param name="level">The compression level.</param>
        /// <returns>A byte array the represents the compressed data.</returns>
        public static byte[] Compress(byte[] data, int offset, int count, CompressionLevel level)
        {
            byte[] compressed = null;

            try
            {
                // Map the compression level to the Xceed level
                Xceed.Compression.CompressionLevel xceedLevel;

                if (level == CompressionLevel.Normal)
                {
                    xceedLevel = Xceed.Compression.CompressionLevel.Normal;
                }
                else if (level == CompressionLevel.Highest)
                {
                    xceedLevel = Xceed.Compression.CompressionLevel.Highest;
                }
                else
                {
                    xceedLevel = Xceed.Compression.CompressionLevel.Lowest;
                }

                compressed = Xceed.Compression.QuickCompression.Compress(
                    data,
                    offset,
                    count,
                    Xceed.Compression.CompressionMethod.Deflated,
                    xceedLevel);
            }
            catch (Xceed.Compression.CompressionException ex)
            {
                nlogger.ErrorException(GlobalResources.CompressionError, ex);
            }
            return compressed;
        }

        /// <summary>
        /// Decompresses the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <returns>A byte array that represents the decompressed data.</returns>
        public static byte[] Decompress(byte[] data, int offset, int count)
        {
            byte[] decompressed = null;

            if (data != null)
            {
                try
                {
                    decompressed = Xceed.Compression.QuickCompression.Decompress(
                        data,
                        offset,
                        count,
                        Xceed.Compression.CompressionMethod.Deflated);
                }
                catch (Xceed.Compression.CompressionException ex)
                {
                    nlogger.ErrorException(GlobalResources.DecompressionError, ex);
                    throw;
                }
            }
            return decompressed;
        }
    }
}
