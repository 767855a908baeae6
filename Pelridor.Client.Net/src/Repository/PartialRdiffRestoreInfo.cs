/*
 * Holds what a partial rdiff restore needs: the storage, the container, one base data block and an
 * ordered chain of delta blocks. The constructor splits parallel arrays into the base block and
 * the deltas. The array properties give out copies of the internal lists.
 */
namespace Pelridor.Client.Net.Repository
{
    using System;
    using System.Collections.Generic;

    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Common;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Storage;

    public class PartialRdiffRestoreInfo
    {
        #region private members

        private StorageProperties storageProperties;

        private string userContainerName;

        private Guid dataBlockUID;

        private long dataSize;

        private List<Guid> deltaDataBlocksUIDs;

        private List<long> deltaDataSizes;

        private long size;

        private string checksum;

        #endregion

        #region private constructors

        /// Should not be used.
        private PartialRdiffRestoreInfo()
        {
        }

        #endregion

        #region class constructors

        /// <summary>
        /// Element 0 of each array is the base block, and the rest are deltas in order. For
        /// example, UIDs [A, B, C] with sizes [10, 4, 3] give DataBlockUID A, DataSize 10, deltas
        /// [B, C] and delta sizes [4, 3]. An empty dataBlocksUIDs throws IndexOutOfRangeException.
        /// dataSizes must be at least as long as dataBlocksUIDs.
        /// </summary>
        public PartialRdiffRestoreInfo(StorageProperties storageProperties, string userContainerName,
            Guid[] dataBlocksUIDs, long[] dataSizes, long size, string checksum)
        {
            this.storageProperties = storageProperties;
            this.userContainerName = userContainerName;

            this.dataBlockUID = dataBlocksUIDs[0];

            this.dataSize = dataSizes[0];

            this.deltaDataBlocksUIDs = new List<Guid>();
            this.deltaDataSizes = new List<long>();

            // Starts at 1 because index 0 has already been taken as the base block. A
            // single-element array leaves both delta lists empty.
            for (int i = 1; i < dataBlocksUIDs.Length; i++)
            {
                this.deltaDataBlocksUIDs.Add(dataBlocksUIDs[i]);
                this.deltaDataSizes.Add(dataSizes[i]);
            }

            this.size = size;
            this.checksum = checksum;
        }

        #endregion

        #region properties
        
        public StorageProperties StorageProperties
        {
            get
            {
                return this.storageProperties;
            }
        }
        
        public string UserContainerName
        {
            get
            {
                return this.userContainerName;
            }
        }

        public Guid DataBlockUID
        {
            get
            {
                return this.dataBlockUID;
            }
        }

        public long DataSize
        {
            get
            {
                return this.dataSize;
            }
        }

        /// <summary>
        /// ToArray returns a new array on each call, so changing it does not affect this object.
        /// </summary>
        public Guid[] DeltaDataBlocksUIDs
        {
            get
            {
                return this.deltaDataBlocksUIDs.ToArray();
            }
        }

        public long[] DeltaDataSizes
        {
            get
            {
                return this.deltaDataSizes.ToArray();
            }
        }

        public long Size
        {
            get
            {
                return this.size;
            }
        }

        public string Checksum
        {
            get
            {
                return this.checksum;
            }
        }

        #endregion
    }
}
