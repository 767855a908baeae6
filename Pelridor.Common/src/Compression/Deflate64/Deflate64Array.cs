using NLog;
using Pelridor.Properties;

namespace Pelridor.Common.Compression.Deflate64
{
    /// <summary>
    /// Supports Deflate64 compression and decompression of array data.
    /// </summary>
    public static class Deflate64Array
    {
        static Deflate64Array()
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
            byte[] result = null;

            try
            {
                // Determine the comperssion level from pelridor to Xceed
                Xceed.Compression.CompressionLevel compressionLevel;

                if (level == CompressionLevel.Normal)
                {
                    compressionLevel = Xceed.Compression.CompressionLevel.Normal;
                }
                else if (level == CompressionLevel.Highest)
                {
                    compressionLevel = Xceed.Compression.CompressionLevel.Highest;
                }
                else
                {
                    compressionLevel = Xceed.Compression.CompressionLevel.Lowest;
                }

                // Compress the data
                result = Xceed.Compression.QuickCompression.Compress(
                    data,
                    offset,
                    count,
                    Xceed.Compression.CompressionMethod.Deflated64,
                    compressionLevel);
            }
            catch (Xceed.Compression.CompressionException ex)
            {
                nlogger.ErrorException(GlobalResources.CompressionError, ex);
            }
            return result;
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
            byte[] result = null;

            if (data != null)
            {
                try
                {
                    result = Xceed.Compression.QuickCompression.Decompress(
                        data,
                        offset,
                        count,
                        Xceed.Compression.CompressionMethod.Deflated64);
                }
                catch (Xceed.Compression.CompressionException ex)
                {
                    nlogger.ErrorException(GlobalResources.DecompressionError, ex);
                }
            }
            return result;
        }
    }
}
