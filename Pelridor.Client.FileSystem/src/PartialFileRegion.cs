/*
 * Immutable span of a source, given as an offset and a length, that PartialFileReader cuts into
 * blocks. The constructor requires an offset of 0 or more and a length of 1 or more.
 */
namespace Pelridor.Client.FileSystem
{
    using Pelridor;
    using Pelridor.Properties;

    public class PartialFileRegion : PartialFileItem
    {
        #region Fields (2)

        private long offset;
        private long length;

        #endregion Fields

        #region Constructors and Destructors (2)

        private PartialFileRegion()
        {
        }

        public PartialFileRegion(long offset, long length)
        {
            // E.g. offset 0 with length 0 throws, so an empty source has no valid region.
            if (0 <= offset && 0 < length)
            {
                this.offset = offset;
                this.length = length;
            }
            else
            {
                throw new PelridorArgumentException(GlobalResources.OffsetLengthOutOfRangeError);
            }
        }

        #endregion Constructors and Destructors

        #region Properties (2)

        public long Offset
        {
            get
            {
                return offset;
            }
        }

        public long Length
        {
            get
            {
                return length;
            }
        }

        #endregion Properties
    }
}
