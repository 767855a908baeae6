/*
 * Fluent builder for a regular DataBlock. WithUID and WithData fill the base fields and return the
 * same instance for chaining.
 */
namespace Pelridor.Client.Net.Repository
{
    using System;

    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Common;
    using Pelridor.Common.Data;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Storage;

    public class RegularDataBlock : DataBlock
    {
        #region constructor

        public RegularDataBlock()
            : base(DataBlockType.Regular)
        {
        }

        #endregion

        #region methods

        public RegularDataBlock WithUID(Guid dataBlockUID)
        {
            base.withUIDParam(dataBlockUID);

            return this;
        }

        /// <summary>
        /// Size and checksum go into the same base data parameters that IncrementalDataBlock uses
        /// for its delta.
        /// </summary>
        public RegularDataBlock WithData(long dataSize, string dataChecksum)
        {
            base.withDataParams(dataSize, dataChecksum);

            return this;
        }

        #endregion
    }
}
