/*
 * Where the one data block of a regular version is stored and what the restored file must be.
 */
using System;
using Pelridor.Common.Storage;

namespace Pelridor.Client.Net.Repository
{
    public class RegularRestoreInfo
    {
        public RegularRestoreInfo(StorageProperties storageProperties, string userContainerName, Guid dataBlockUID, long dataSize, long size, string checksum)
        {
            StorageProperties = storageProperties;
            UserContainerName = userContainerName;
            DataBlockUID = dataBlockUID;
            DataSize = dataSize;
            Size = size;
            Checksum = checksum;
        }

        public StorageProperties StorageProperties { get; private set; }
        public string UserContainerName { get; private set; }
        public Guid DataBlockUID { get; private set; }
        public long DataSize { get; private set; }
        public long Size { get; private set; }
        public string Checksum { get; private set; }
    }
}
