/*
 * Base for the kinds of data block a version is stored as. Each subclass fixes the block type and
 * offers chained With... methods that call the protected setters here. Sizes start at -1,
 * checksums at null and the UID at Guid.Empty, so a value that was never set can be told from one
 * that was.
 */
using Pelridor.Common.Data;
using System;

namespace Pelridor.Client.Net.Repository
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public abstract class DataBlock
    {
        DataBlockType dataBlockType;

        /// <summary>
        /// The data pair describes the block's main payload. The description pair describes the
        /// part that goes with it: a signature for full blocks, a description object for partial
        /// ones.
        /// </summary>
        long dataSize;
        string dataChecksum;

        long descriptionSize;
        string descriptionChecksum;

        Guid dataBlockUID;

        /// <summary>
        /// Private and reached only through this() in the protected constructor, so every block
        /// gets the unset defaults before its type is stored.
        /// </summary>
        private DataBlock()
        {
            this.dataSize = -1;
            this.dataChecksum = null;
            this.descriptionSize = -1;
            this.descriptionChecksum = null;
            this.dataBlockUID = Guid.Empty;
        }

        protected DataBlock(DataBlockType dataBlockType): this()
        {
            this.dataBlockType = dataBlockType;
        }

        /// <summary>
        /// The setters may be called any number of times and the last call wins. Nothing checks
        /// that any of them was called.
        /// </summary>
        protected void withUIDParam(Guid dataBlockUID)
        {
            this.dataBlockUID = dataBlockUID;
        }

        protected void withDataParams(long dataSize, string dataChecksum)
        {
            this.dataSize = dataSize;
            this.dataChecksum = dataChecksum;
        }

        protected void withDescriptionParams(long descriptionSize, string descriptionChecksum)
        {
            this.descriptionSize = descriptionSize;
            this.descriptionChecksum = descriptionChecksum;
        }

        internal DataBlockType DataBlockType
        {
            get { return this.dataBlockType; }
        }

        internal long DataSize
        {
            get { return this.dataSize; }
        }

        internal string DataChecksum
        {
            get { return this.dataChecksum; }
        }

        internal long DescriptionSize
        {
            get { return this.descriptionSize; }
        }

        internal string DescriptionChecksum
        {
            get { return this.descriptionChecksum; }
        }

        public Guid DataBlockUID
        {
            get { return this.dataBlockUID; }
        }
    }
}
