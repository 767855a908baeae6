/*
 * Fluent builder for an incremental DataBlock. Each With method fills base fields and returns the
 * same instance, so calls can be chained.
 */
namespace Pelridor.Client.Net.Repository
{
    using System;

    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Common;
    using Pelridor.Common.Data;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Storage;
    
    public class IncrementalDataBlock : DataBlock
    {
        #region constructor

        public IncrementalDataBlock()
            : base(DataBlockType.Incremental)
        {
        }

        #endregion

        #region methods

        public IncrementalDataBlock WithUID(Guid dataBlockUID)
        {
            base.withUIDParam(dataBlockUID);

            return this;
        }

        /// <summary>
        /// Delta size and checksum go into the base class data parameters.
        /// </summary>
        public IncrementalDataBlock WithDelta(long deltaSize, string deltaChecksum)
        {
            base.withDataParams(deltaSize, deltaChecksum);

            return this;
        }

        /// <summary>
        /// Signature size and checksum go into the base class description parameters, separate from
        /// the delta.
        /// </summary>
        public IncrementalDataBlock WithSignature(long signatureSize, string signatureChecksum)
        {
            base.withDescriptionParams(signatureSize, signatureChecksum);

            return this;
        }

        #endregion
    }
}
