using System;

using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Functionality.Repository.Upload;

using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Client.Net.Repository.UserLog;

namespace Pelridor.Client.Net
{
    /// <summary>
    /// Provides a set of conversion methods between external and internal values.
    /// </summary>
    internal class Converter
    {
        #region Public methods

        #region External to internal methods conversion

        /// <summary>
        /// Converts a value of the Pelridor.Common.Compression.CompressionMethod type to a value of the
        /// Pelridor.Common.Functionality.Repository.General.CompressionMethodEntry type.
        /// </summary>
        /// <param name="value">CompressionMethod value</param>
        /// <returns>A converted value</returns>
        public static CompressionMethodEntry GetCompressionMethodEntry(Common.Compression.CompressionMethod value)
        {
            switch (value)
            {
                case CompressionMethod.Zlib:
                    return CompressionMethodEntry.Zlib;
                case CompressionMethod.Deflate:
                    return CompressionMethodEntry.Deflate;
                default:
                    return CompressionMethodEntry.None;
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Cryptography.EncryptionMethod type to a value of the
        /// Pelridor.Common.Functionality.Repository.General.EncryptionMethodEntry type.
        /// </summary>
        /// <param name="value">EncryptionMethod value</param>
        /// <returns>A converted value</returns>
        public static EncryptionMethodEntry GetEncryptionMethodEntry(EncryptionMethod value)
        {
            switch (value)
            {
                case EncryptionMethod.DefaultKey:
                    return EncryptionMethodEntry.DefaultKey;
                case EncryptionMethod.CustomKey:
                    return EncryptionMethodEntry.CustomKey;
                case EncryptionMethod.Shared:
                    return EncryptionMethodEntry.Shared;
                case EncryptionMethod.AES:
                    return EncryptionMethodEntry.Aes;
                case EncryptionMethod.AESCNG:
                    return EncryptionMethodEntry.AesCng;
                case EncryptionMethod.AESCryptoAPI:
                    return EncryptionMethodEntry.AesCryptoApi;
                default:
                    return EncryptionMethodEntry.None;
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Client.Net.Repository.BackupMethod to a value of the
        /// Pelridor.Common.Functionality.Repository.General.BackupMethodEntry type.
        /// </summary>
        /// <param name="value">BackupMethod value</param>
        /// <returns>A converted value</returns>
        public static BackupMethodEntry GetBackupMethodEntry(Repository.BackupMethod value)
        {
            switch (value)
            {
                case Repository.BackupMethod.Regular:
                    return BackupMethodEntry.Regular;
                case Repository.BackupMethod.Partial:
                    return BackupMethodEntry.Partial;
                case Repository.BackupMethod.PartialDifferential:
                    return BackupMethodEntry.PartialDifferential;
                default:
                    return BackupMethodEntry.PartialIncremental;
            }
        }

        /// <summary>
        /// Converts a value of the UserLevel to a value of the
        /// Pelridor.Common.Functionality.Repository.General.UserLogLevelEntry type.
        /// </summary>
        /// <param name="value">UserLevel value</param>
        /// <returns>A converted value</returns>
        public static UserLogLevelEntry GetUserLogLevelEntry(UserLogLevel value)
        {
            switch (value)
            {
                case UserLogLevel.Info:
                    return UserLogLevelEntry.Info;
                case UserLogLevel.Warning:
                    return UserLogLevelEntry.Warning;
                default:
                    return UserLogLevelEntry.Error;
            }
        }

        #endregion

        #region Internal to external methods conversion

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.General.LicenseTypeEntry type to a value of the
        /// Pelridor.Client.Net.Repository.LicenseType type.
        /// </summary>
        /// <param name="entry">LicenseTypeEntry value</param>
        /// <returns>A converted value</returns>
        public static Repository.LicenseType GetLicenseType(LicenseTypeEntry entry)
        {
            switch (entry)
            {
                case LicenseTypeEntry.Basic:
                    return Repository.LicenseType.Basic;
                case LicenseTypeEntry.Standard:
                    return Repository.LicenseType.Standard;
                case LicenseTypeEntry.Advanced:
                    return Repository.LicenseType.Advanced;
                case LicenseTypeEntry.Soho:
                    return Repository.LicenseType.Soho;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.LicenseTypeInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.General.VersionStatusEntry type to a value of the
        /// Pelridor.Client.Net.Repository.Cache.VersionStatus type.
        /// </summary>
        /// <param name="entry">VersionStatusEntry value</param>
        /// <returns>A converted value</returns>
        public static VersionStatus GetVersionStatus(VersionStatusEntry entry)
        {
            switch (entry)
            {
                case VersionStatusEntry.Verified:
                    return VersionStatus.Verified;
                case VersionStatusEntry.Deleted:
                    return VersionStatus.Deleted;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.VersionStatusInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.Upload.DataBlockStatusEntry type to a value of the
        /// Pelridor.Client.Net.Repository.DataBlockStatus type.
        /// </summary>
        /// <param name="entry">DataBlockStatusEntry value</param>
        /// <returns>A converted value</returns>
        public static Repository.DataBlockStatus GetDataBlockStatus(DataBlockStatusEntry entry)
        {
            switch (entry)
            {
                case DataBlockStatusEntry.Created:
                    return Repository.DataBlockStatus.Created;
                case DataBlockStatusEntry.Updated:
                    return Repository.DataBlockStatus.Updated;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.DataBlockStatusInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.Upload.DataBlockValidationResultEntry type to a value of the
        /// Pelridor.Client.Net.Repository.DataBlockValidationResult type.
        /// </summary>
        /// <param name="entry">DataBlockValidationResultEntry value</param>
        /// <returns>A converted value</returns>
        public static Repository.DataBlockValidationResult GetDataBlockValidationResult(DataBlockValidationResultEntry entry)
        {
            switch (entry)
            {
                case DataBlockValidationResultEntry.Success:
                    return Repository.DataBlockValidationResult.Success;
                case DataBlockValidationResultEntry.DataSizeError:
                    return Repository.DataBlockValidationResult.DataSizeValidationError;
                case DataBlockValidationResultEntry.DataChecksumError:
                    return Repository.DataBlockValidationResult.DataChecksumValidationError;
                case DataBlockValidationResultEntry.DataDescriptionSizeError:
                    return Repository.DataBlockValidationResult.DataDescriptionSizeValidationError;
                case DataBlockValidationResultEntry.DataDescriptionChecksumError:
                    return Repository.DataBlockValidationResult.DataDescriptionChecksumValidationError;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.DataBlockValidationResultInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.General.CompressionMethodEntry type to a value of the
        /// Pelridor.Common.Compression.CompressionMethod type.
        /// </summary>
        /// <param name="entry">CompressionMethodEntry value</param>
        /// <returns>A converted value</returns>
        public static Common.Compression.CompressionMethod GetCompressionMethod(CompressionMethodEntry entry)
        {
            switch (entry)
            {
                case CompressionMethodEntry.None:
                    return CompressionMethod.None;
                case CompressionMethodEntry.Zlib:
                    return CompressionMethod.Zlib;
                case CompressionMethodEntry.Deflate:
                    return CompressionMethod.Deflate;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.CompressionMethodInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.General.EncryptionMethodEntry type to a value of the
        /// Pelridor.Common.Cryptography.EncryptionMethod type.
        /// </summary>
        /// <param name="entry">EncryptionMethodEntry value</param>
        /// <returns>A converted value</returns>
        public static EncryptionMethod GetEncryptionMethod(EncryptionMethodEntry entry)
        {
            switch (entry)
            {
                case EncryptionMethodEntry.None:
                    return EncryptionMethod.None;
                case EncryptionMethodEntry.DefaultKey:
                    return EncryptionMethod.DefaultKey;
                case EncryptionMethodEntry.CustomKey:
                    return EncryptionMethod.CustomKey;
                case EncryptionMethodEntry.Shared:
                    return EncryptionMethod.Shared;
                case EncryptionMethodEntry.Aes:
                    return EncryptionMethod.AES;
                case EncryptionMethodEntry.AesCng:
                    return EncryptionMethod.AESCNG;
                case EncryptionMethodEntry.AesCryptoApi:
                    return EncryptionMethod.AESCryptoAPI;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.EncryptionMethodInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.General.BackupMethodEntry type to a value of the
        /// Pelridor.Client.Net.Repository.BackupMethod type.
        /// </summary>
        /// <param name="entry">BackupMethodEntry value</param>
        /// <returns>A converted value</returns>
        public static Repository.BackupMethod GetBackupMethod(BackupMethodEntry entry)
        {
            switch (entry)
            {
                case BackupMethodEntry.Regular:
                    return Repository.BackupMethod.Regular;
                case BackupMethodEntry.Partial:
                    return Repository.BackupMethod.Partial;
                case BackupMethodEntry.PartialDifferential:
                    return Repository.BackupMethod.PartialDifferential;
                case BackupMethodEntry.PartialIncremental:
                    return Repository.BackupMethod.PartialIncremental;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.BackupMethodInvalid));
            }
        }

        /// <summary>
        /// Converts a value of the nullable Pelridor.Common.Functionality.Repository.General.BackupMethodEntry type to a value of the
        /// nullable Pelridor.Client.Net.Repository.BackupMethod type.
        /// </summary>
        /// <param name="entry">BackupMethod value</param>
        /// <returns>A converted value</returns>
        public static Repository.BackupMethod? GetBackupMethod(BackupMethodEntry? entry)
        {
            if (entry.HasValue)
            {
                return GetBackupMethod(entry.Value);
            }

            return null;
        }

        /// <summary>
        /// Converts a value of the Pelridor.Common.Functionality.Repository.Upload.UploadTaskStatusEntry type to a value of the
        /// Pelridor.Client.Net.Repository.UploadTaskStatus type.
        /// </summary>
        /// <param name="entry">UploadTaskStatusEntry value</param>
        /// <returns>A converted value</returns>
        public static Repository.UploadTaskStatus GetUploadTaskStatus(UploadTaskStatusEntry entry)
        {
            switch (entry)
            {
                case UploadTaskStatusEntry.Created:
                    return Repository.UploadTaskStatus.Created;
                case UploadTaskStatusEntry.Aborted:
                    return Repository.UploadTaskStatus.Aborted;
                case UploadTaskStatusEntry.Completed:
                    return Repository.UploadTaskStatus.Completed;
                default:
                    throw new PelridorExecutionException(new SystemResult(ModuleType.ClientNet, FunctionType.Convert, ErrorType.UploadTaskStatusInvalid));
            }
        }

        #endregion

        #endregion
    }
}
