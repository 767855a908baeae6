/*
 * Static entry point that forwards block uploads, downloads, description transfers and metadata
 * queries to a storage back end chosen by the runtime type of the StorageProperties argument.
 * Every public call builds a fresh back-end instance from that type and the session. Where data
 * moves, it wraps the caller's stream and progress callback for HTTP. It also passes along the
 * process-wide timeout, retry and bandwidth settings held in static fields. Those settings can be
 * changed at any time through the properties and apply to calls that start afterward.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Pelridor;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.Storage.Implementations;
using Pelridor.Common;
using Pelridor.Common.Conversion;
using Pelridor.Common.DataDescription;
using Pelridor.Common.IO;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using Pelridor.Common.Storage;
using Pelridor.Client.FileSystem;
using Pelridor.Properties;
using Pelridor.Common.Win32;

namespace Pelridor.Client.Net.Storage
{
    public static class RemoteStorage
    {
        /// <summary>
        /// Maps each properties type to the back-end class built for it. The lookup uses the exact
        /// runtime type, so an unlisted type, or a subclass of a listed one, throws
        /// KeyNotFoundException in getImplementation.
        /// </summary>
        private static readonly Dictionary<Type, Type> implementations = new Dictionary<Type, Type>
        {
            { typeof(PelridorDataStoresProperties), typeof(PelridorDataStores) },
            { typeof(AmazonS3Properties), typeof(AmazonS3) },
            { typeof(OpenStackProperties), typeof(OpenStack) }
        };

        /// <summary>
        /// The current settings start from the Constants defaults and are shared by every caller in
        /// the process.
        /// </summary>
        private static int defaultResponseTimeout = Constants.ResponseTimeout;
        private static int defaultTransferTimeout = Constants.TransferTimeout;
        private static int defaultMaxSendAttempts = Constants.MaxSendAttempts;
        /// <summary>
        /// Bandwidth limits start at BandwidthLimit.Unlimited and are converted with
        /// SizeConverter.BitsToBytes only when a stream wrapper is created.
        /// </summary>
        private static int uploadLimit = BandwidthLimit.Unlimited;
        private static int downloadLimit = BandwidthLimit.Unlimited;

        #region Private methods

        /// <summary>
        /// Adapts an upload callback for the HTTP layer. It always passes true as the first
        /// argument, and any result other than Continue becomes Abort.
        /// </summary>
        private static HttpCallback createWriteCallback(UploadCallback uploadCallback)
        {
            return new HttpCallback(
                delegate(int progress, int bytesPerSecond)
                {
                    return uploadCallback(true, progress, bytesPerSecond) == UploadCallbackResult.Continue ? HttpCallbackResult.Continue : HttpCallbackResult.Abort;
                });
        }

        /// <summary>
        /// Same adaptation for downloads: DownloadCallbackResult.Continue maps to Continue and
        /// every other result to Abort.
        /// </summary>
        private static HttpCallback createReadCallback(DownloadCallback downloadCallback)
        {
            return new HttpCallback(
                delegate(int progress, int bytesPerSecond)
                {
                    return downloadCallback(true, progress, bytesPerSecond) == DownloadCallbackResult.Continue ? HttpCallbackResult.Continue : HttpCallbackResult.Abort;
                });
        }

        /// <summary>
        /// The upload limit is read when the reader is created, so a later change to UploadLimit
        /// does not affect a transfer that is already set up.
        /// </summary>
        private static HttpRequestReader createHttpReader(MemoryStream stream, ISourceInfo sourceInfo, UploadCallback uploadCallback)
        {
            return new HttpRequestReader(stream, sourceInfo, createWriteCallback(uploadCallback), SizeConverter.BitsToBytes(uploadLimit));
        }

        /// <summary>
        /// The dataSize given to DownloadBlock becomes the response writer's size limit. As with
        /// uploads, the download limit is read when the writer is created.
        /// </summary>
        private static HttpResponseWriter createHttpWriter(MemoryStream stream, long sizeLimit, IDestinationInfo destinationInfo, DownloadCallback downloadCallback)
        {
            return new HttpResponseWriter(stream, sizeLimit, destinationInfo, createReadCallback(downloadCallback), SizeConverter.BitsToBytes(downloadLimit));
        }

        /// <summary>
        /// Activator.CreateInstance needs a constructor on the back-end type that accepts the
        /// properties and the session in that order. A new instance is made on every call.
        /// </summary>
        private static StorageImplementation getImplementation(StorageProperties storageProperties, Session session)
        {
            return (StorageImplementation)Activator.CreateInstance(implementations[storageProperties.GetType()], storageProperties, session);
        }

        #endregion
        #region UploadBlock, UploadPartialBlockDescription, DownloadBlock. DownloadPartialBlockDescription

        public static void UploadBlock(DataType dataType, MemoryStream stream, ISourceInfo sourceInfo, long destinationOffset, DataBlockInfo dataBlockInfo, UploadCallback uploadCallback, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            // The offset check runs before any data is read. Back ends that cannot write at an
            // offset reject only non-zero offsets; an offset of 0 is always allowed.
            if (!implementation.IsUploadDestinationOffsetSupported && 0 != destinationOffset)
            {
                throw new PelridorNotSupportedException(GlobalResources.RemoteStorageUploadDestinationOffsetNotSupportedError);
            }
            // The stream is wrapped in an HttpRequestReader that carries the adapted callback and
            // the current upload limit.
            implementation.UploadBlock(dataType, createHttpReader(stream, sourceInfo, uploadCallback), destinationOffset, dataBlockInfo, defaultResponseTimeout, defaultTransferTimeout, defaultMaxSendAttempts);
        }

        public static void UploadPartialBlockDescription(PartialDataDescription dataDescription, DataBlockInfo dataBlockInfo, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            implementation.UploadPartialBlockDescription(dataDescription, dataBlockInfo, defaultResponseTimeout, defaultTransferTimeout, defaultMaxSendAttempts);
        }

        public static void DownloadBlock(DataType dataType, MemoryStream stream, IDestinationInfo destinationInfo, long sourceOffset, DataBlockInfo dataBlockInfo, long dataSize, DownloadCallback downloadCallback, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            implementation.DownloadBlock(dataType, createHttpWriter(stream, dataSize, destinationInfo, downloadCallback), sourceOffset, dataBlockInfo, dataSize, defaultResponseTimeout, defaultTransferTimeout, defaultMaxSendAttempts);
        }

        public static PartialDataDescription DownloadPartialBlockDescription(DataBlockInfo dataBlockInfo, long descriptionSize, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            return implementation.DownloadPartialBlockDescription(dataBlockInfo, descriptionSize, defaultResponseTimeout, defaultTransferTimeout, defaultMaxSendAttempts);
        }
        #endregion
        #region GetDataInfo, GetPartialDataBlocks

        /// <summary>
        /// The metadata calls pass only the response timeout and the attempt count. The transfer
        /// timeout goes only to block and description transfers.
        /// </summary>
        public static DataInfo GetDataInfo(DataType dataType, MultipartUploadStatus multipartUploadStatus, Guid dataBlockUID, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            return implementation.GetDataInfo(dataType, multipartUploadStatus, dataBlockUID, defaultResponseTimeout, defaultMaxSendAttempts);
        }

        /// <summary>
        /// The repository cache, host and project name are handed to the back end unchanged, along
        /// with the upload version info.
        /// </summary>
        public static FilePartInput[] GetPartialDataBlocks(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName, RepositoryCache repositoryCache, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            return implementation.GetPartialDataBlocks(uploadVersionInfo, host, projectName, repositoryCache , defaultResponseTimeout, defaultMaxSendAttempts);
        }

        #endregion
        #region GetDataDescriptionCollection

        /// <summary>
        /// Internal to this assembly; like the other metadata calls, it omits the transfer timeout.
        /// </summary>
        internal static DataDescriptionCollection GetDataDescriptionCollection(Guid versionUID, StorageProperties storageProperties, Session session)
        {
            StorageImplementation implementation = getImplementation(storageProperties, session);
            return implementation.GetDataDescriptionCollection(versionUID, defaultResponseTimeout, defaultMaxSendAttempts);
        }

        #endregion
        #region ResponseTimeout, DefaultResponseTimeout, TransferTimeout, DefaultTransferTimeout, MaxSendAttempts, DefaultMaxSendAttempts, UploadLimit, DownloadLimit

        public static int ResponseTimeout
        {
            get
            {
                return defaultResponseTimeout;
            }
            set
            {
                // Zero and negative values are rejected, so the timeout stays positive.
                if (0 >= value)
                {
                    throw new PelridorArgumentOutOfRangeException(GlobalResources.ParameterResponseTimeoutOutOfRange);
                }
                defaultResponseTimeout = value;
            }
        }

        /// <summary>
        /// Always returns the built-in constant rather than the current setting, so callers can
        /// restore the default by assigning it back to ResponseTimeout.
        /// </summary>
        public static int DefaultResponseTimeout
        {
            get
            {
                return Constants.ResponseTimeout;
            }
        }

        public static int TransferTimeout
        {
            get
            {
                return defaultTransferTimeout;
            }
            set
            {
                // Same positive-value rule as ResponseTimeout.
                if (0 >= value)
                {
                    throw new PelridorArgumentOutOfRangeException(GlobalResources.ParameterTransferTimeoutOutOfRange);
                }
                defaultTransferTimeout = value;
            }
        }

        public static int DefaultTransferTimeout
        {
            get
            {
                return Constants.TransferTimeout;
            }
        }

        public static int MaxSendAttempts
        {
            get
            {
                return defaultMaxSendAttempts;
            }
            // Unlike the timeouts, this setter accepts any value, including zero or negative
            // numbers.
            set
            {
                defaultMaxSendAttempts = value;
            }
        }

        public static int DefaultMaxSendAttempts
        {
            get
            {
                return Constants.MaxSendAttempts;
            }
        }

        public static int UploadLimit
        {
            get
            {
                return uploadLimit;
            }
            set
            {
                // Values below BandwidthLimit.Unlimited throw PelridorArgumentOutOfRangeException;
                // Unlimited itself and anything above it are accepted.
                if (BandwidthLimit.Unlimited > value)
                {
                    throw new PelridorArgumentOutOfRangeException(GlobalResources.ParameterUploadLimitOutOfRange);
                }
                uploadLimit = value;
            }
        }

        public static int DownloadLimit
        {
            get
            {
                return downloadLimit;
            }
            set
            {
                // Same range rule as UploadLimit, but the error is raised as
                // PelridorArgumentException.
                if (BandwidthLimit.Unlimited > value)
                {
                    throw new PelridorArgumentException(GlobalResources.ParameterDownloadLimitOutOfRange);
                }
                downloadLimit = value;
            }
        }

        #endregion
    }
}
