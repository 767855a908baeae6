/*
 * Chooses the chunk size for splitting data into parts by size tier: under 2 MB the data is one
 * part of its own size, from 2 MB the parts are 2 MB, from 100 MB they are 5 MB, and from 1 GB
 * they are 20 MB. GetPartsCount divides by that size and rounds up, and IsPartialClassified marks
 * where splitting starts.
 */
using Pelridor.Common.Utils;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal static class PartialContentUtil
    {
        private static readonly long smallMinSize = 2 * SizeUnit.MB;
        private static readonly long mediumMinSize = 100 * SizeUnit.MB;
        private static readonly long largeMinSize = 1 * SizeUnit.GB;
        private static readonly long smallPartSize = 2 * SizeUnit.MB;
        private static readonly long mediumPartSize = 5 * SizeUnit.MB;
        private static readonly long largePartSize = 20 * SizeUnit.MB;

        public static long GetPartSize(long size)
        {
            long partSize;
            if (largeMinSize <= size)
            {
                partSize = largePartSize;
            }
            else if (mediumMinSize <= size)
            {
                partSize = mediumPartSize;
            }
            else if (smallMinSize <= size)
            {
                partSize = smallPartSize;
            }
            else
            {
                partSize = size;
            }
            return partSize;
        }

        /// <summary>
        /// Example: 250 MB uses 5 MB parts and gives 50; one byte more gives 51. A size of zero
        /// gives part size 0 and counts as one part.
        /// </summary>
        public static int GetPartsCount(long size)
        {
            int result;
            long partSize = GetPartSize(size);
            if (partSize == 0)
            {
                return 1;
            }
            result = System.Convert.ToInt32(size / partSize);
            if ((size % partSize) > 0)
            {
                result++;
            }
            return result;
        }

        /// <summary>
        /// Uses the same 2 MB threshold at which GetPartSize switches to fixed part sizes.
        /// </summary>
        public static bool IsPartialClassified(long size)
        {
            return smallMinSize <= size;
        }
    }
}
