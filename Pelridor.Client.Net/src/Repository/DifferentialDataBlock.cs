/*
 * Data block of the differential type whose only payload is a delta, filled by chained calls that
 * return the same instance.
 */
using Pelridor.Common.DataDescription;
using Pelridor.Common.Data;
using System;

namespace Pelridor.Client.Net.Repository
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class DifferentialDataBlock : DataBlock
    {
        public DifferentialDataBlock() :
            base(DataBlockType.Differential)
        {
        }

        public DifferentialDataBlock WithUID(Guid dataBlockUID)
        {
            this.withUIDParam(dataBlockUID);
            return this;
        }

        /// <summary>
        /// The delta fills the base data size and checksum. The description slot is never set, so
        /// DescriptionSize stays -1.
        /// </summary>
        public DifferentialDataBlock WithDelta(long deltaSize, string deltaChecksum)
        {
            this.withDataParams(deltaSize, deltaChecksum);
            return this;
        }
    }
}
