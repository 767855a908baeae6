/*
 * Moves version data blocks and their descriptions between the client and the data stores server
 * named in the storage configuration. Each operation builds a request carrying the session's user
 * name and session UID and sends it through the default HttpClient for that address. It stores the
 * returned SystemResult on the session, then throws PelridorExecutionException unless the error
 * type is NoError. Downloads also pass the configuration's token UID. GetPartialDataBlocks
 * combines these calls with the repository cache and the session's salts to turn stored
 * descriptions into file part inputs that can be decrypted.
 */
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Storage;
using Pelridor.Common.Storage;
using System;
using System.IO;
using System.Linq;

namespace Pelridor.Client.Net.Storage.Implementations
{
    internal class PelridorDataStores : StorageImplementation
    {
        /// <summary>
        /// Built once from the storage properties and session; it supplies the server address, the
        /// session and the download token for every call.
        /// </summary>
        private readonly PelridorDataStoresConfiguration configuration;
        /// <summary>
        /// Shared by GetPartialDataBlocks and GetDataDescriptionCollection; the result is stored on
        /// the session before the error check, so LastResult also shows failures.
        /// </summary>
        private DataDescriptionCollection getDataDescriptionCollection(Guid versionUID, DataType dataType, Session session, int timeout, int maxSendAttempts)
        {
            var request = new RequestGetDataDescriptionCollection();
            request.UserName = session.UserName;
            request.VersionUID = versionUID;
            request.DataType = dataType;
            request.SessionUID = session.SessionUID;

            // The cast throws InvalidCastException if the client returns a different response
            // type.
            var response = (ResponseGetDataDescriptionCollection)HttpClient.GetDefault(configuration.DataStoresServerAddress)
                .SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == ErrorType.NoError)
                return response.Value;
            else
                throw new PelridorExecutionException(response.SystemResult);
        }
        public PelridorDataStores(StorageProperties storageProperties, Session session)
        {
            configuration = new PelridorDataStoresConfiguration(storageProperties, session);
        }
        /// <exception cref="PelridorExecutionException">Pelridor exception.</exception>
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        public override void UploadBlock(DataType dataType, HttpRequestReader reader, long destinationOffset, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // A reader of zero or negative length sends nothing: no request is made and the
            // session's LastResult stays unchanged.
            if (0 < reader.Length)
            {
                // The block data goes in the body, so the request carries a BlankDataDescription;
                // destinationOffset places this chunk within the block.
                var request = new RequestHeadersUploadData(configuration.Session.UserName, configuration.Session.SessionUID, dataBlockInfo.DataBlockUID, dataType, destinationOffset, new BlankDataDescription());
                var response = (ResponseHeadersUploadData)HttpClient.GetDefault(configuration.DataStoresServerAddress)
                    .SendData(request, reader, responseTimeout, transferTimeout, maxSendAttempts);

                configuration.Session.SetLastResult(response.SystemResult);

                if (response.SystemResult.ErrorType != ErrorType.NoError)
                    throw new PelridorExecutionException(response.SystemResult);
            }
        }
        /// <exception cref="PelridorExecutionException">Pelridor exception.</exception>
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        public override void UploadPartialBlockDescription(PartialDataDescription dataDescription, DataBlockInfo dataBlockInfo, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // This is a description-only upload: type Description, offset -1 and a null reader
            // mean no body is sent, and the description travels in the request object.
            var request = new RequestHeadersUploadData(configuration.Session.UserName, configuration.Session.SessionUID, dataBlockInfo.DataBlockUID, DataType.Description, -1, dataDescription);
            var response = (ResponseHeadersUploadData)HttpClient.GetDefault(configuration.DataStoresServerAddress)
                .SendData(request, null, responseTimeout, transferTimeout, maxSendAttempts);

            configuration.Session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.NoError)
                throw new PelridorExecutionException(response.SystemResult);
        }
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        /// <exception cref="PelridorExecutionException">Pelridor exception</exception>
        public override void DownloadBlock(DataType dataType, HttpResponseWriter writer, long sourceOffset, DataBlockInfo dataBlockInfo, long dataSize, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // Data is written to the writer starting at sourceOffset for dataSize bytes; unlike
            // uploads, download requests also carry the configuration's token UID.
            var request = new RequestHeadersDownloadData(configuration.Session.UserName, configuration.TokenUID, configuration.Session.SessionUID, dataBlockInfo.DataBlockUID, dataType, sourceOffset, dataSize);
            var response = (ResponseHeadersDownloadData)HttpClient.GetDefault(configuration.DataStoresServerAddress)
                .GetData(request, writer, responseTimeout, transferTimeout, maxSendAttempts);

            configuration.Session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.NoError)
                throw new PelridorExecutionException(response.SystemResult);
        }
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        /// <exception cref="PelridorExecutionException">Pelridor exception</exception>
        public override PartialDataDescription DownloadPartialBlockDescription(DataBlockInfo dataBlockInfo, long descriptionSize, int responseTimeout, int transferTimeout, int maxSendAttempts)
        {
            // An offset and size of -1 with a null writer ask for the description only, which
            // comes back on the response rather than through a writer.
            var request = new RequestHeadersDownloadData(configuration.Session.UserName, configuration.TokenUID, configuration.Session.SessionUID, dataBlockInfo.DataBlockUID, DataType.Description, -1, -1);
            var response = (ResponseHeadersDownloadData)HttpClient.GetDefault(configuration.DataStoresServerAddress)
                .GetData(request, null, responseTimeout, transferTimeout, maxSendAttempts);

            configuration.Session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.NoError)
                throw new PelridorExecutionException(response.SystemResult);

            // Throws InvalidCastException if the returned description is not a
            // PartialDataDescription.
            return (PartialDataDescription)response.DataDescription;
        }
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        /// <exception cref="PelridorExecutionException">Pelridor exception</exception>
        public override DataInfo GetDataInfo(DataType dataType, MultipartUploadStatus multipartUploadStatus, Guid dataBlockUID, int responseTimeout, int maxSendAttempts)
        {
            // Asks for the stored size and status of the given block and data type, returned
            // together as a DataInfo.
            var request = new RequestHeadersGetDataSize(configuration.Session.UserName, configuration.Session.SessionUID, dataBlockUID, dataType);
            var response = (ResponseHeadersGetDataSize)HttpClient.GetDefault(configuration.DataStoresServerAddress)
                .SendRequest(request, responseTimeout, maxSendAttempts);

            configuration.Session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.NoError)
                throw new PelridorExecutionException(response.SystemResult);

            return new DataInfo(response.DataSize, response.DataStatus);
        }
        /// <summary>
        /// Partial block may contain several file parts
        /// </summary>
        /// <exception cref="PelridorExecutionException">Pelridor exception.</exception>
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        /// <returns> Retrives one or more file part input for a partial block</returns>
        public override FileSystem.FilePartInput[] GetPartialDataBlocks(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName, RepositoryCache repositoryCache, int responseTimeout, int maxSendAttempts)
        {
            DataDescriptionCollection descriptions;

            bool includePatch = false;

            // Without a cache the descriptions always come from the server; with a cache, only
            // hosts the cache includes are served from it.
            if (repositoryCache != null)
                includePatch = repositoryCache.IsHostIncluded(host);

            if (includePatch)
                descriptions = repositoryCache.GetDataDescriptionCollection(uploadVersionInfo, host, projectName, configuration.Session);
            else
                descriptions = getDataDescriptionCollection(uploadVersionInfo.VersionUID, DataType.Description, configuration.Session, responseTimeout, maxSendAttempts);

            // One cipher is built from the version's encryption key and the session salt that
            // matches the key's kind (default, custom or shared), and every file part shares it; a
            // key of any other kind gets a null salt.
            var cipher = Cipher.Create(uploadVersionInfo.EncryptionKey, configuration.Session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey));

            // Each description item becomes one input keyed by its item key; a description that is
            // not partial throws InvalidCastException when the query runs.
            var fileParts = from item in descriptions.Items
                            select new FileSystem.FilePartInput(item.Key, (PartialDataDescription)item.Value, uploadVersionInfo.CompressionMethod, cipher);

            // The deferred query runs here, so cast failures surface inside this method.
            return fileParts.ToList().ToArray();
        }
        /// <exception cref="PelridorExecutionException">Pelridor exception.</exception>
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        public override DataDescriptionCollection GetDataDescriptionCollection(Guid versionUID, int responseTimeout, int maxSendAttempts)
        {
            // Always fetches DataType.Description from the server and never consults the
            // repository cache.
            return getDataDescriptionCollection(versionUID, DataType.Description, configuration.Session, responseTimeout, maxSendAttempts);
        }
        /// <summary>
        /// True because UploadBlock sends destinationOffset to the server, so each uploaded chunk
        /// can be placed at an offset within its block.
        /// </summary>
        public override bool IsUploadDestinationOffsetSupported
        {
            get { return true; }
        }
    }
}
