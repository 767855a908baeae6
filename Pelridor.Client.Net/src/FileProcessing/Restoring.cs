using System.IO;
using System.Threading;

using Pelridor.Client.FileSystem;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.FileSystem;

using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.Net.FileProcessing
{
    /// <summary>
    /// A set of methods for restoring operations on the client side.
    /// </summary>
    public static class Restoring
    {
        #region Public methods

        #region Create regular file writer

        /// <summary>
        /// Creates a file writer based on regular restore information.
        /// </summary>
        /// <param name="destination">A destination stream</param>
        /// <param name="restoreInfo">The restore information to base on</param>
        /// <param name="version">The data version</param>
        /// <param name="encryptionKey">An encryption key (null if the file is not encrypted)</param>
        /// <param name="session">The current session</param>
        /// <returns>The file writer instance</returns>
        public static RegularFileWriter GetRegularFileWriter(Stream destination, RegularRestoreInfo restoreInfo, IVersionInfo version, EncryptionKey encryptionKey, Session session)
        {
            var versionInfo = (VersionInfo)version;
            return new RegularFileWriter(destination, restoreInfo.Size, restoreInfo.Checksum, versionInfo.CompressionMethod, encryptionKey, session.GetEncryptionKeySalt(encryptionKey));
        }

        /// <summary>
        /// Creates a file writer based on regular restore information.
        /// </summary>
        /// <param name="destination">A destination stream</param>
        /// <param name="restoreInfo">The restore information to base on</param>
        /// <param name="version">The data version</param>
        /// <param name="briefcaseShareEncryptionKey">The encryption key (null if the file is not encrypted)</param>
        /// <returns>The file writer instance</returns>
        public static RegularFileWriter GetRegularFileWriter(Stream destination, RegularRestoreInfo restoreInfo, IVersionInfo version, BriefcaseShareEncryptionKey briefcaseShareEncryptionKey)
        {
            var versionInfo = (VersionInfo)version;
            return new RegularFileWriter(destination, restoreInfo.Size, restoreInfo.Checksum, versionInfo.CompressionMethod, briefcaseShareEncryptionKey.EncryptionKey, briefcaseShareEncryptionKey.KeySalt);
        }

        #endregion

        #region Create partial file writer

        /// <summary>
        /// Creates a file writer based on partial restore information.
        /// </summary>
        /// <param name="destination">A destination stream</param>
        /// <param name="restoreInfo">The restore information to base on</param>
        /// <param name="version">The data version</param>
        /// <param name="encryptionKey">An encryption key (null if the file is not encrypted)</param>
        /// <param name="session">The current session</param>
        /// <returns>The file writer instance</returns>
        public static PartialFileWriter GetPartialFileWriter(Stream destination, PartialRestoreInfo restoreInfo, IVersionInfo version, EncryptionKey encryptionKey, Session session)
        {
            var versionInfo = (VersionInfo)version;
            return new PartialFileWriter(destination, restoreInfo.Size, restoreInfo.Checksum, versionInfo.CompressionMethod, encryptionKey, session.GetEncryptionKeySalt(encryptionKey));
        }

        /// <summary>
        /// Creates a file writer based on partial restore information.
        /// </summary>
        /// <param name="destination">A destination stream</param>
        /// <param name="restoreInfo">The restore information to base on</param>
        /// <param name="version">The data version</param>
        /// <param name="briefcaseShareEncryptionKey">The encryption key (null if the file is not encrypted)</param>
        /// <returns>The file writer instance</returns>
        public static PartialFileWriter GetPartialFileWriter(Stream destination, PartialRestoreInfo restoreInfo, IVersionInfo version, BriefcaseShareEncryptionKey briefcaseShareEncryptionKey)
        {
            var versionInfo = (VersionInfo)version;
            return new PartialFileWriter(destination, restoreInfo.Size, restoreInfo.Checksum, versionInfo.CompressionMethod, briefcaseShareEncryptionKey.EncryptionKey, briefcaseShareEncryptionKey.KeySalt);
        }

        /// <summary>
        /// Creates a patch partial file writer based on partial rdiff restore information.
        /// </summary>
        /// <param name="destinationFilePath">A destination file path</param>
        /// <param name="restoreInfo">The restore information to base on</param>
        /// <param name="version">The data version</param>
        /// <param name="encryptionKey">The encryption key (null if the file is not encrypted)</param>
        /// <param name="abortCommandEvent">An abort command event</param>
        /// <param name="session">The current session</param>
        /// <returns>The file writer instance</returns>
        public static PatchPartialFileWriter GetPatchPartialFileWriter(FilePath destinationFilePath, PartialRdiffRestoreInfo restoreInfo, IVersionInfo version, EncryptionKey encryptionKey, ManualResetEvent abortCommandEvent, Session session)
        {
            var versionInfo = (VersionInfo)version;
            return new PatchPartialFileWriter(destinationFilePath, restoreInfo.Size, restoreInfo.Checksum, versionInfo.CompressionMethod, encryptionKey, session.GetEncryptionKeySalt(encryptionKey), abortCommandEvent);
        }

        /// <summary>
        /// Creates a delta partial file writer based on partial rdiff restore information.
        /// </summary>
        /// <param name="version">The data version</param>
        /// <param name="encryptionKey">The encryption key (null if the file is not encrypted)</param>
        /// <param name="directoryPath">A destination directory path</param>
        /// <param name="session">The current session</param>
        /// <returns>The file writer instance</returns>
        public static DeltaPartialFileWriter GetDeltaPartialFileWriter(IVersionInfo version, EncryptionKey encryptionKey, DirectoryPath directoryPath, Session session)
        {
            var versionInfo = (VersionInfo)version;
            return new DeltaPartialFileWriter(versionInfo.CompressionMethod, encryptionKey, session.GetEncryptionKeySalt(encryptionKey), directoryPath);
        }

        #endregion

        #endregion
    }
}
