/*
 * Defines the abstract base for the items a partial comparison returns, plus a data-block item
 * that carries a header, the data size and a checksum of the data alone. The block's properties
 * have private setters, so only the three-argument constructor sets them; the parameterless
 * constructor leaves them null or zero.
 */
namespace Pelridor.Client.FileSystem
{
    /// <summary>
    /// Represents abstract partial comparison method block (size, checksum) 
    /// and also sequence of blocks (as unmatching, data sequence).
    /// </summary>
    public abstract class PartialFileItem
    {
        protected PartialFileItem() { }
    }

    public abstract class PartialFileDataBlock : PartialFileItem
    {
        protected PartialFileDataBlock() : base() { }

        protected PartialFileDataBlock(byte[] header, int dataSize, byte[] dataChecksum)
            : base()
        {
            Header = header;
            DataSize = dataSize;
            DataChecksum = dataChecksum;
        }

        /// <summary>
        /// Data header
        /// </summary>
        public byte[] Header { get; private set; }

        /// <summary>
        /// Size of the data block
        /// </summary>
        public int DataSize { get; private set; }

        /// <summary>
        /// Checksum of the data block only
        /// </summary>
        public byte[] DataChecksum { get; private set; }
    }
}
