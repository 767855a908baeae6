/*
 * Sets the operations every storage backend provides: uploading and downloading blocks through
 * HTTP reader and writer streams, storing and fetching partial-data descriptions, reporting a
 * block's size and status, and listing partial blocks and description collections. Every method
 * takes a response timeout and a maximum number of send attempts, and the transfer methods also
 * take a transfer timeout. Callers hold only this type, so each backend decides how blocks map
 * onto its own storage, as OpenStack does with part and manifest objects.
 */
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Common.DataDescription;
using System;

namespace Pelridor.Client.Net.Storage
{
    internal abstract class StorageImplementation
    {
        #region Methods

        public abstract void DownloadBlock(DataType dataType, HttpResponseWriter writer, long sourceOffset, DataBlockInfo dataBlockInfo, long dataSize, int responseTimeout, int transferTimeout, int maxSendAttempts);
        public abstract PartialDataDescription DownloadPartialBlockDescription(DataBlockInfo dataBlockInfo, long descriptionSize, int responseTimeout, int transferTimeout, int maxSendAttempts);
        public abstract DataInfo GetDataInfo(DataType dataType, MultipartUploadStatus multipartUploadStatus, Guid dataBlockUID, int responseTimeout, int maxSendAttempts);
        public abstract FilePartInput[] GetPartialDataBlocks(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName, RepositoryCache repositoryCache, int responseTimeout, int maxSendAttempts);
        public abstract DataDescriptionCollection GetDataDescriptionCollection(Guid versionUID, int responseTimeout, int maxSendAttempts);
        /// <summary>
        /// Each backend reports through this flag whether it supports a destination offset on
        /// upload.
        /// </summary>
        public abstract bool IsUploadDestinationOffsetSupported { get; }
        /// <summary>
        /// The same method serves both data parts and the final call that closes a block, depending
        /// on the backend.
        /// </summary>
        public abstract void UploadBlock(DataType dataType, HttpRequestReader reader, long destinationOffset, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts);
        public abstract void UploadPartialBlockDescription(PartialDataDescription dataDescription, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts);

        #endregion // Methods
    }
}
