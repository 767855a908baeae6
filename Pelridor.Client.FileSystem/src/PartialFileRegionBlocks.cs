/*
 * Per-region count of blocks started by PartialFileReader, keyed by the region object.
 */
namespace Pelridor.Client.FileSystem
{
    using System;
    using System.Collections.Generic;

    class PartialFileRegionBlocks : Dictionary<PartialFileRegion, Int32>
    {
        #region Constructors and Destructors (1)

        public PartialFileRegionBlocks()
        {
        }

        #endregion
    }
}
