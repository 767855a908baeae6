/*
 * Holds the shared buffer sizes, thresholds, names and file-name patterns used by the readers,
 * writers and comparer in this namespace. They are static readonly, so code can read them but not
 * reassign them.
 */
namespace Pelridor.Client.FileSystem
{
    internal static class Constants
    {
        /// <summary>
        /// This is the size of the static scratch buffers that PatchPartialFileWriter and
        /// DeltaPartialFileReader use to push data through their checksum streams.
        /// </summary>
        public static readonly int BufferSize = 65536;
        public static readonly int MaxHeaderSize = 1024;
        public static readonly int HeaderItemSize = 2;

        public static readonly int PartialComparerMaxErrors = 20;
        public static readonly int FileChecksumCalculatorBufferSize = 32768;  // 32K
        public static readonly int PartialComparerBufferSize = 1048576;  // 1MB
        public static readonly int HighestComparisonThreshold = 95;  // 95%
        public static readonly int HighComparisonThreshold = 75;  // 75%
        public static readonly int NormalComparisonThreshold = 50;  // 50%
        public static readonly int LowComparisonThreshold = 25;  // 25%
        public static readonly int LowestComparisonThreshold = 5;  // 5%
        public static readonly int LowComparisonAccuracy = 2;  // 2 MB
        public static readonly int NormalComparisonAccuracy = 20;  // 20 MB
        public static readonly int HighComparisonAccuracy = 10000;  // 10000 MB
        /// <summary>
        /// FileComparer gives this name to the single worker task it creates.
        /// </summary>
        public static readonly string FileComparerTaskName = "Pelridor FileComparer";        

        public static readonly string DeltaFileNameExtension = "dlt";
        /// <summary>
        /// The {0} placeholder takes the destination path, so a destination of data.bin gives
        /// data.bin.tmp as the patch command's output file.
        /// </summary>
        public static readonly string TemporaryFileNameFormat = "{0}.tmp";
    }
}
