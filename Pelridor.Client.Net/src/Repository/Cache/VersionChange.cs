/*
 * One change of a file version on the server (created or deleted), as listed by
 * getVersionsListChanges or made by this client's own upload.
 */
using System;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.Cache
{
    internal class VersionChange
    {
        public VersionChange(FileVersionChangeEntry entry, Host host)
        {
            Version = new VersionInfoExt(entry.VersionUID, entry.Path, entry.VersionCreationDateUTC, entry.InTrash, entry.Size, entry.CreationDateUTC,
                entry.ModificationDateUTC, (System.IO.FileAttributes)entry.FileAttributes, host, Converter.GetCompressionMethod(entry.CompressionMethod),
                entry.Metadata, entry.IsPartial, entry.Checksum, entry.ProjectName, entry.BlocksCount, Converter.GetEncryptionMethod(entry.EncryptionMethod),
                Converter.GetBackupMethod(entry.BackupMethod));
            VersionStatus = Converter.GetVersionStatus(entry.VersionStatus);
            VersionModificationDateUTC = entry.VersionModificationDateUTC;
        }

        /// <summary>
        /// A version this client has just uploaded and the server has verified.
        /// </summary>
        public VersionChange(UploadVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo, long size, string checksum, int blocksCount)
        {
            DateTime nowUTC = DateTime.UtcNow;
            Version = new VersionInfoExt(uploadVersionInfo.VersionUID, uploadVersionInfo.Path, nowUTC, false, size, uploadVersionInfo.CreationDate.ToUniversalTime(),
                uploadVersionInfo.ModificationDate.ToUniversalTime(), uploadVersionInfo.Attributes, uploadTaskInfo.Host, uploadVersionInfo.CompressionMethod,
                uploadVersionInfo.Metadata, uploadVersionInfo.IsPartial, checksum, uploadTaskInfo.ProjectName, blocksCount,
                RemoteRepository.getEncryptionMethod(uploadVersionInfo.EncryptionKey), uploadVersionInfo.BackupMethod);
            VersionStatus = VersionStatus.Verified;
            VersionModificationDateUTC = nowUTC;
        }

        public VersionInfoExt Version { get; private set; }
        public VersionStatus VersionStatus { get; private set; }
        public DateTime VersionModificationDateUTC { get; private set; }

        public Guid VersionUID { get { return Version.VersionUID; } }
        public string Path { get { return Version.Path; } }
        public string ProjectName { get { return Version.ProjectName; } }
        public DateTime VersionCreationDateUTC { get { return Version.VersionCreationDateUTC; } }
        public BackupMethod BackupMethod { get { return Version.BackupMethod; } }
    }
}
