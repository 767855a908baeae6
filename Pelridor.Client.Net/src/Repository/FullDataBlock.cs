/*
 * Data block of the full type carrying the whole data plus a signature, each with a size and
 * checksum. It is built by chaining WithUID, WithData and WithSignature on the same instance.
 */
using Pelridor.Common.Data;
using System;

namespace Pelridor.Client.Net.Repository
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class FullDataBlock : DataBlock
    {
        public FullDataBlock() :
            base(DataBlockType.Full)
        {
        }

        public FullDataBlock WithUID(Guid dataBlockUID)
        {
            this.withUIDParam(dataBlockUID);
            return this;
        }

        public FullDataBlock WithData(long dataSize, string dataChecksum)
        {
            this.withDataParams(dataSize, dataChecksum);
            return this;
        }

        /// <summary>
        /// The signature fills the base description slot, so it is read back as DescriptionSize and
        /// DescriptionChecksum.
        /// </summary>
        public FullDataBlock WithSignature(long signatureSize, string signatureChecksum)
        {
            this.withDescriptionParams(signatureSize, signatureChecksum);
            return this;
        }
    }
}
