/*
 * Checks whether a data block's size and checksum pairs fit its block type. A part counts as
 * present only when its size is positive and its checksum is non-empty, and IsParamsValid applies
 * a per-type rule on top of requiring at least one present part.
 */
using System.IO.Compression;

namespace Pelridor.Common.Data
{
    public static class DataBlockUtil
    {
        /// <summary>
        /// A size of zero or less, or a null or empty checksum, both make the part count as absent.
        /// </summary>
        public static bool HasData(long dataSize, string dataChecksum)
        {
            return ((0 < dataSize) && !string.IsNullOrEmpty(dataChecksum));
        }

        public static bool HasDescription(long descriptionSize, string descriptionChecksum)
        {
            return ((0 < descriptionSize) && !string.IsNullOrEmpty(descriptionChecksum));
        }

        public static bool HasDataAndDescription(long dataSize, string dataChecksum, long descriptionSize, string descriptionChecksum)
        {
            return (HasData(dataSize, dataChecksum) && HasDescription(descriptionSize, descriptionChecksum));
        }

        public static bool IsParamsValid(DataBlockType dataBlockType, long dataSize, string dataChecksum, long descriptionSize, string descriptionChecksum)
        {
            bool ok = false;

            // A block with neither part present is invalid, whatever its type.
            if (DataBlockUtil.HasData(dataSize, dataChecksum) || DataBlockUtil.HasDescription(descriptionSize, descriptionChecksum))
            {
                switch (dataBlockType)
                {
                    case DataBlockType.PelridorRegular:
                        {
                            // Example: dataSize 100 with a checksum and descriptionSize 0 is
                            // valid; adding a description of size 10 with a checksum makes it
                            // invalid.
                            ok = (HasData(dataSize, dataChecksum) && !HasDescription(descriptionSize, descriptionChecksum));
                            break;
                        }
                    case DataBlockType.PelridorPartial:
                        {
                            // Data is optional for this type.
                            ok = HasDescription(descriptionSize, descriptionChecksum);
                            break;
                        }
                    case DataBlockType.RdiffPartialFull:
                        {
                            ok = (HasData(dataSize, dataChecksum) && HasDescription(descriptionSize, descriptionChecksum));
                            break;
                        }
                    case DataBlockType.RdiffPartialDifferential:
                        {
                            // The description is optional for this type.
                            ok = HasData(dataSize, dataChecksum);
                            break;
                        }
                    case DataBlockType.RdiffPartialIncremental:
                        {
                            ok = (HasData(dataSize, dataChecksum) && HasDescription(descriptionSize, descriptionChecksum));
                            break;
                        }
                    // Any type not listed is invalid.
                    default:
                        {
                            break;
                        }
                }
            }

            return (ok);
        }
    }
}
