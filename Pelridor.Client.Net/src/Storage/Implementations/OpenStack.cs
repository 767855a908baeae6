/*
 * Stores and fetches data blocks as objects in an OpenStack object-store container named by the
 * configuration. Every request gets a client from HttpClient.GetOpenStack using the server
 * address, user name and API key, and leaves timeouts and retries to that client. A block is
 * uploaded as numbered part objects under the block path, then closed by an empty manifest request
 * at the block path itself; downloads read the block path from a given offset. Partial
 * descriptions travel as JSON at a separate description path. The query methods answer locally
 * without contacting the server.
 */
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Common.DataDescription;
using Pelridor.Client.Net.HTTP.Client.OpenStack;
using Pelridor.Common.Serialization;
using Pelridor.Common.Storage;
using System;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal class OpenStack : StorageImplementation
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor; supplies container, server address and credentials to
        /// every request.
        /// </summary>
        private readonly OpenStackConfiguration configuration;

        #endregion //Fields

        #region Methods

        /// <summary>
        /// Writes one whole ordinary object from the reader, used for the description upload.
        /// </summary>
        private void uploadSingle(HttpRequestReader reader, string path, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            OpenStackUploadRequest putObjectRequest = new OpenStackUploadRequest()
            {
                ContainerName = this.configuration.ContainerName,
                ObjectName = path,
                IsManifest = false
            };
            HTTP.Client.HttpClient.GetOpenStack(configuration.ServerAddress, this.configuration.UserName, this.configuration.ApiKey).SendData(putObjectRequest, reader, responseTimeout, transferTimeout, maxSendAttempts);
        }

        private void download(HttpResponseWriter writer, string path, long sourceOffset, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            OpenStackDownloadRequest request = new OpenStackDownloadRequest()
            {
                ContainerName = this.configuration.ContainerName,
                ObjectName = path,
                Offset = sourceOffset,
            };
            HTTP.Client.HttpClient.GetOpenStack(configuration.ServerAddress, this.configuration.UserName, this.configuration.ApiKey).GetData(request, writer, responseTimeout, transferTimeout, maxSendAttempts);
        }

        /// <summary>
        /// A reader with data uploads the next part, while an empty reader writes the manifest, so
        /// callers send all parts in order and then make one call with an empty reader.
        /// </summary>
        public override void UploadBlock(DataType dataType, HttpRequestReader reader, long destinationOffset, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            string path = Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, dataType, false);
            // Example: with PartId 3 the chunk goes to GetPath(path, 3) and PartId becomes 4 for
            // the next chunk.
            if (0 < reader.Length)
            {
                //upload part
                OpenStackUploadRequest putObjectRequest = new OpenStackUploadRequest()
                {
                    ContainerName = this.configuration.ContainerName,
                    ObjectName = Common.Storage.StorageUnixPath.GetPath(path, dataBlockInfo.PartId),
                    IsManifest = false
                };
                HTTP.Client.HttpClient.GetOpenStack(configuration.ServerAddress, this.configuration.UserName, this.configuration.ApiKey).SendData(putObjectRequest, reader, responseTimeout, transferTimeout, maxSendAttempts);
                // Advanced only after SendData returns, so each chunk gets its own part name.
                dataBlockInfo.PartId++;
            }
            else
            {
                //upload manifest
                OpenStackUploadRequest putObjectRequest = new OpenStackUploadRequest()
                {
                    ContainerName = this.configuration.ContainerName,
                    ObjectName = path,
                    IsManifest = true
                };
                // The manifest carries an empty body and is written at the block path itself,
                // after the parts it follows.
                HTTP.Client.HttpClient.GetOpenStack(configuration.ServerAddress, this.configuration.UserName, this.configuration.ApiKey).SendData(putObjectRequest, new HttpRequestReader(new byte[0]), responseTimeout, transferTimeout, maxSendAttempts);
            }
        }

        public override void UploadPartialBlockDescription(PartialDataDescription dataDescription, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // The description is stored as JSON bytes at the path built with true, the same path
            // DownloadPartialBlockDescription reads.
            byte[] contents = JsonSerializer.Serialize(dataDescription, typeof(Common.DataDescription.PartialDataDescription));
            using (var reader = new HttpRequestReader(contents))
            {
                uploadSingle(reader, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, DataType.Description, true), responseTimeout, transferTimeout, maxSendAttempts);
            }
        }

        public override void DownloadBlock(DataType dataType, HttpResponseWriter writer, long sourceOffset, DataBlockInfo dataBlockInfo, long dataSize, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            download(writer, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, dataType, false), sourceOffset, responseTimeout, transferTimeout, maxSendAttempts);
        }

        public override PartialDataDescription DownloadPartialBlockDescription(DataBlockInfo dataBlockInfo, long descriptionSize, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            HttpResponseWriter responseWriter;
            using (responseWriter = new HttpResponseWriter())
            {
                // Reads the whole description object from offset 0.
                download(responseWriter, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, DataType.Description, true), 0, responseTimeout, transferTimeout, maxSendAttempts);
            }
            // The "as" cast yields null when the deserialized value is not a
            // PartialDataDescription.
            return JsonSerializer.Deserialize(responseWriter.Contents, typeof(PartialDataDescription)) as Common.DataDescription.PartialDataDescription;
        }

        public override DataInfo GetDataInfo(DataType dataType, MultipartUploadStatus multipartUploadStatus, Guid dataBlockUID, int responseTimeout, int maxSendAttempts)
        {
            // Reports the size tracked by the upload status and always Complete, without asking
            // the server.
            return new DataInfo(multipartUploadStatus.SentDataSize, DataStatus.Complete);
        }

        public override FilePartInput[] GetPartialDataBlocks(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName, RepositoryCache repositoryCache, int responseTimeout, int maxSendAttempts)
        {
            // Always returns an empty array; no partial blocks are listed for this backend.
            System.Collections.Generic.List<FilePartInput> filePartInputs = new System.Collections.Generic.List<FilePartInput>();
            return filePartInputs.ToArray();
        }

        public override DataDescriptionCollection GetDataDescriptionCollection(Guid versionUID, int responseTimeout, int maxSendAttempts)
        {
            // Returns a new empty collection without any request.
            return new DataDescriptionCollection();
        }

        public override bool IsUploadDestinationOffsetSupported
        {
            get
            {
                return true;
            }
        }


        #endregion //Methods

        #region Constructors

        /// <summary>
        /// Every request depends on this configuration, so it is created from the storage
        /// properties and session before any transfer.
        /// </summary>
        public OpenStack(StorageProperties storageProperties, Session session)
        {
            this.configuration = new OpenStackConfiguration(storageProperties, session);
        }

        #endregion //Constructors
    }
}
