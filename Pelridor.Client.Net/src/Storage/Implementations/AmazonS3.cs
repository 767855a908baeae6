/*
 * Stores and fetches data blocks as objects in an Amazon S3 bucket. Each public block operation
 * builds an object key from the block's user container name, block identifier and data type. It
 * then calls the private upload or download helper. The helper fills an S3 request from the shared
 * configuration and passes it to the Amazon HTTP client, which is obtained with the
 * configuration's region, protocol and credentials. Partial block descriptions are stored as JSON
 * and read back the same way. The data info, partial block and description collection queries
 * answer locally without contacting S3.
 */
using Amazon.S3;
using Amazon.S3.Model;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.HTTP.Client.AmazonS3;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Common;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Serialization;
using Pelridor.Common.Storage;
using System;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal class AmazonS3 : StorageImplementation
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor; every request takes its bucket, storage class, region,
        /// protocol and credentials from it.
        /// </summary>
        private readonly AmazonS3Configuration configuration;

        #endregion //Fields

        #region Methods

        /// <summary>
        /// AutoCloseStream is set to false, so closing the reader is left to the caller;
        /// UploadPartialBlockDescription disposes its reader in a using block after this returns.
        /// </summary>
        private void upload(HTTP.HttpRequestReader reader, string path, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            AmazonS3UploadRequest putObjectRequest = new AmazonS3UploadRequest()
            {
                AutoCloseStream = false,
                BucketName = this.configuration.BucketName,
                Key = path,
                StorageClass = this.configuration.StorageClass
            };
            // Only a length that PartialContentUtil classifies as partial gets an explicit part
            // size taken from that length; otherwise PartSize is left unset.
            if (PartialContentUtil.IsPartialClassified(reader.Length))
            {
                putObjectRequest.PartSize = PartialContentUtil.GetPartSize(reader.Length);
            }
            HTTP.Client.HttpClient.GetAmazon(this.configuration.RegionEndpoint, this.configuration.CommunicationProtocol, this.configuration.AccessKey, this.configuration.SecretAccessKey, this.configuration.SessionToken).SendData(putObjectRequest, reader, responseTimeout, transferTimeout, maxSendAttempts);
        }

        private void download(HTTP.HttpResponseWriter writer, string path, long sourceOffset, long size, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            AmazonS3DownloadRequest request = new AmazonS3DownloadRequest()
            {
                BucketName = this.configuration.BucketName,
                Key = path,
                ByteRange = new ByteRange(sourceOffset, size - 1),
            };
            HTTP.Client.HttpClient.GetAmazon(this.configuration.RegionEndpoint, this.configuration.CommunicationProtocol, this.configuration.AccessKey, this.configuration.SecretAccessKey, this.configuration.SessionToken).GetData(request, writer, responseTimeout, transferTimeout, maxSendAttempts);
        }

        public override void UploadBlock(DataType dataType, HttpRequestReader reader, long destinationOffset, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // A reader of length zero uploads nothing, so no object is written for an empty block
            // through this method.
            if (0 < reader.Length)
            {
                upload(reader, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, dataType, false), responseTimeout, transferTimeout, maxSendAttempts);
            }
        }

        public override void UploadPartialBlockDescription(PartialDataDescription dataDescription, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // The description is turned into JSON bytes and uploaded through an in-memory reader
            // that the using block disposes once the upload returns.
            byte[] contents = JsonSerializer.Serialize(dataDescription, typeof(Common.DataDescription.PartialDataDescription));
            using (var reader = new HttpRequestReader(contents))
            {
                upload(reader, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, DataType.Description, true), responseTimeout, transferTimeout, maxSendAttempts);
            }
        }

        public override void DownloadBlock(DataType dataType, HttpResponseWriter writer, long sourceOffset, DataBlockInfo dataBlockInfo, long dataSize, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            download(writer, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, dataType, false), sourceOffset, dataSize, responseTimeout, transferTimeout, maxSendAttempts);
        }

        public override PartialDataDescription DownloadPartialBlockDescription(DataBlockInfo dataBlockInfo, long descriptionSize, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            HttpResponseWriter responseWriter;
            // The writer is disposed before its Contents are deserialized, so Contents must still
            // be readable after disposal; descriptionSize sets how many bytes are requested from
            // offset 0.
            using (responseWriter = new HttpResponseWriter())
            {
                download(responseWriter, Common.Storage.StorageUnixPath.GetPath(dataBlockInfo.UserContainerName, dataBlockInfo.DataBlockUID, DataType.Description, true), 0, descriptionSize, responseTimeout, transferTimeout, maxSendAttempts);
            }
            return JsonSerializer.Deserialize(responseWriter.Contents, typeof(PartialDataDescription)) as Common.DataDescription.PartialDataDescription;
        }

        public override DataInfo GetDataInfo(DataType dataType, MultipartUploadStatus multipartUploadStatus, Guid dataBlockUID, int responseTimeout, int maxSendAttempts)
        {
            // Answers without asking S3: the size already sent, taken from the multipart upload
            // status, is reported with status Complete.
            return new DataInfo(multipartUploadStatus.SentDataSize, DataStatus.Complete);
        }

        public override FilePartInput[] GetPartialDataBlocks(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName, RepositoryCache repositoryCache, int responseTimeout, int maxSendAttempts)
        {
            System.Collections.Generic.List<FilePartInput> filePartInputs = new System.Collections.Generic.List<FilePartInput>();
            // The list is never filled, so every call returns an empty array.
            return filePartInputs.ToArray();
        }

        public override DataDescriptionCollection GetDataDescriptionCollection(Guid versionUID, int responseTimeout, int maxSendAttempts)
        {
            // Returns a new empty collection on every call.
            return new DataDescriptionCollection();
        }

        /// <summary>
        /// False tells callers that uploads to this storage cannot start at a destination offset.
        /// </summary>
        public override bool IsUploadDestinationOffsetSupported
        {
            get
            {
                return false;
            }
        }

        #endregion //Methods

        #region Constructors

        public AmazonS3(StorageProperties storageProperties, Session session)
        {
            this.configuration = new AmazonS3Configuration(storageProperties, session);
        }

        #endregion //Constructors
    }
}
