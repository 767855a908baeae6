/*
 * Sizing rules for a file: whether it counts as partial, the size of its header, and the size of
 * its blocks.
 */
using Pelridor.Common.Utils;

using System;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    class PartialFileParams
    {
        private static readonly int binaryBase = 2;
        private static readonly int partialFileMinimumSize = Convert.ToInt32(SizeUnit.MB);
        private static readonly int defaultHeaderSize = partialFileMinimumSize / 1024;
        private static readonly int smallFileMaximumSize = 10 * Convert.ToInt32(SizeUnit.MB);
        private static readonly int smallFilePartsCount = 20;
        private static readonly int bigFilePartsCount = 100;

        #region Constructors

        public PartialFileParams()
        {
        }

        #endregion // Constructors

        /// <summary>
        /// Files of 1 MB or more count as partial.
        /// </summary>
        public static bool IsPartialFile(long fileSize)
        {
            return partialFileMinimumSize <= fileSize;
        }

        /// <summary>
        /// Always returns one 1024th of the partial minimum, whatever the file size.
        /// </summary>
        public static int GetHeaderSize(long fileSize)
        {
            return defaultHeaderSize;
        }

        /// <summary>
        /// Rounds the size up to the next power of two, then divides by 20 for files under 10 MB,
        /// otherwise by 100. For 3,000,000 bytes, log2 is about 21.5, so the size rounds to 2^22 =
        /// 4,194,304 and the block is 4,194,304 / 20 = 209,715. An exact power of two keeps its
        /// size. A size of zero gives a NaN fraction, skips rounding and returns 0.
        /// </summary>
        public static int GetBlockSize(long fileSize)
        {
            int blockSize;

            var fileSizePowerOf2 = Math.Log(fileSize, binaryBase);
            var fileSizeFractional = fileSizePowerOf2 - Math.Truncate(fileSizePowerOf2);
            fileSizePowerOf2 = Math.Truncate(fileSizePowerOf2);

            long roundedFileSize;
            if (0 < fileSizeFractional)
                roundedFileSize = Convert.ToInt64(Math.Pow(binaryBase, fileSizePowerOf2 + 1));
            else
                roundedFileSize = fileSize;

            if (fileSize < smallFileMaximumSize)
                blockSize = Convert.ToInt32(roundedFileSize / smallFilePartsCount);
            else
                blockSize = Convert.ToInt32(roundedFileSize / bigFilePartsCount);

            return blockSize;
        }
    }
}
