/*
 * Data block of the partial type whose data is accompanied by a PartialDataDescription object,
 * built by chained calls on the same instance.
 */
using Pelridor.Common.DataDescription;
using Pelridor.Common.Data;
using System;

namespace Pelridor.Client.Net.Repository
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class PartialDataBlock : DataBlock
    {
        PartialDataDescription dataDescription;
        public PartialDataBlock() :
            base(DataBlockType.Partial)
        {
            this.dataDescription = null;
        }

        public PartialDataBlock WithUID(Guid dataBlockUID)
        {
            this.withUIDParam(dataBlockUID);
            return this;
        }

        public PartialDataBlock WithData(long dataSize, string dataChecksum)
        {
            this.withDataParams(dataSize, dataChecksum);
            return this;
        }

        /// <summary>
        /// Stores the description object and derives its size and checksum through
        /// DataDescriptionBase, so the description pair always reflects the object passed. A later
        /// call replaces all three values.
        /// </summary>
        public PartialDataBlock WithDescription(PartialDataDescription dataDescription)
        {
            this.dataDescription = dataDescription;
            this.withDescriptionParams(DataDescriptionBase.GetSize(dataDescription), DataDescriptionBase.GetChecksum(dataDescription));
            return this;
        }

        public PartialDataDescription DataDescription
        {
            get { return this.dataDescription; }
        }
    }
}
