using System;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Math;
using Pelridor.Common.Utils;

namespace Pelridor.Client.Net.Management
{
    /// <summary>
    /// A class which provides backup helper methods
    /// </summary>
    internal static class BackupHelper
    {
        #region Constants

        /// <summary>
        /// The binary base
        /// </summary>
        private static readonly int binaryBase = 2;

        /// <summary>
        /// The minimum partial file size
        /// </summary>
        private static readonly int partialFileMinimumSize = Convert.ToInt32(SizeUnit.MB);

        /// <summary>
        /// The default header size
        /// </summary>
        private static readonly int defaultHeaderSize = partialFileMinimumSize / 1024;

        /// <summary>
        /// The maximum small file size
        /// </summary>
        private static readonly int smallFileMaximumSize = 10 * Convert.ToInt32(SizeUnit.MB);

        /// <summary>
        /// The small file parts count
        /// </summary>
        private static readonly int smallFilePartsCount = 20;

        /// <summary>
        /// The big file parts count
        /// </summary>
        private static readonly int bigFilePartsCount = 100;

        /// <summary>
        /// The optimal iteration count
        /// </summary>
        private static readonly int optimalIterationCount = 5;

        /// <summary>
        /// The multiple iterations minimum size
        /// </summary>
        private static readonly int multipleIterationsMinSize = Convert.ToInt32(SizeUnit.MB);

        /// <summary>
        /// The maximum memory usage
        /// </summary>
        private static readonly int maxMemoryUsage = Convert.ToInt32(32L * SizeUnit.MB);

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether a file is large enough to be processed as a partial file
        /// </summary>
        /// <param name="fileSize">Size of file</param>
        /// <returns>True if the file is a partial file</returns>
        public static bool IsPartialFile(long fileSize)
        {
            return (partialFileMinimumSize <= fileSize);
        }

        /// <summary>
        /// Gets header size 
        /// </summary>
        /// <param name="fileSize">File size</param>
        /// <returns>Header size</returns>
        public static int GetHeaderSize(long fileSize)
        {
            return defaultHeaderSize;
        }

        /// <summary>
        /// Gets regular part size
        /// </summary>
        /// <param name="fileSize">Size of file</param>
        /// <returns>Regular block size</returns>
        public static int GetBlockSize(long fileSize)
        {
            int res;

            double pow = Math.Log(fileSize, binaryBase);
            double powDec = pow - Math.Truncate(pow);
            pow = Math.Truncate(pow);
            long powSize;
            if (powDec > 0)
            {
                powSize = Convert.ToInt64(Math.Pow(binaryBase, pow + 1));
            }
            else
            {
                powSize = fileSize;
            }

            if (fileSize < smallFileMaximumSize)
            {
                res = Convert.ToInt32(powSize / smallFilePartsCount);
            }
            else
            {
                res = Convert.ToInt32(powSize / bigFilePartsCount);
            }
            return res;
        }

        /// <summary>
        /// Gets optimal buffer size for background file reader
        /// </summary>
        /// <param name="dataSize">Size of data to read</param>
        /// <returns>Size of buffer</returns>
        public static int GetBackgroundReaderBufferSize(long dataSize)
        {
            int res;

            long loadSize = dataSize / optimalIterationCount;

            if (loadSize < multipleIterationsMinSize)
            {
                res = Convert.ToInt32(dataSize * 2);
            }
            else
            {
                res = MathExt.Min(loadSize, maxMemoryUsage);
            }

            return res;
        }

        #endregion
    }
}
