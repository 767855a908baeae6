/*
 * One file version as the cache keeps it: the version with its path, checksum and parts count,
 * dates in UTC.
 */
using System;
using System.IO;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.Cache
{
    internal class VersionInfoExt
    {
        public VersionInfoExt(Guid versionUID, string path, DateTime versionCreationDateUTC, bool inTrash, long size, DateTime creationDateUTC,
            DateTime modificationDateUTC, FileAttributes fileAttributes, Host host, CompressionMethod compressionMethod, string metadata, bool isPartial,
            string checksum, string projectName, int blocksCount, EncryptionMethod encryptionMethod, BackupMethod backupMethod)
        {
            VersionUID = versionUID;
            Path = path;
            VersionCreationDateUTC = versionCreationDateUTC;
            InTrash = inTrash;
            Size = size;
            CreationDateUTC = creationDateUTC;
            ModificationDateUTC = modificationDateUTC;
            FileAttributes = fileAttributes;
            Host = host;
            CompressionMethod = compressionMethod;
            Metadata = metadata;
            IsPartial = isPartial;
            Checksum = checksum;
            ProjectName = projectName;
            BlocksCount = blocksCount;
            EncryptionMethod = encryptionMethod;
            BackupMethod = backupMethod;
        }

        public VersionInfoExt(FileVersionEntryExt entry, Host host)
            : this(entry.VersionUID, entry.Path, entry.VersionCreationDateUTC, entry.InTrash, entry.Size, entry.CreationDateUTC, entry.ModificationDateUTC,
                (FileAttributes)entry.FileAttributes, host, Converter.GetCompressionMethod(entry.CompressionMethod), entry.Metadata, entry.IsPartial,
                entry.Checksum, entry.ProjectName, entry.BlocksCount, Converter.GetEncryptionMethod(entry.EncryptionMethod), Converter.GetBackupMethod(entry.BackupMethod))
        {
        }

        public Guid VersionUID { get; private set; }
        public string Path { get; private set; }
        public DateTime VersionCreationDateUTC { get; private set; }
        public bool InTrash { get; private set; }
        public long Size { get; private set; }
        public DateTime CreationDateUTC { get; private set; }
        public DateTime ModificationDateUTC { get; private set; }
        public FileAttributes FileAttributes { get; private set; }
        public Host Host { get; private set; }
        public CompressionMethod CompressionMethod { get; private set; }
        public string Metadata { get; private set; }
        public bool IsPartial { get; private set; }
        public string Checksum { get; private set; }
        public string ProjectName { get; private set; }
        public int BlocksCount { get; private set; }
        public EncryptionMethod EncryptionMethod { get; private set; }
        public BackupMethod BackupMethod { get; private set; }

        /// <summary>
        /// The version as the public API shows it, with dates in local time.
        /// </summary>
        public VersionInfo GetAsVersionInfo()
        {
            return new VersionInfo(VersionUID, VersionCreationDateUTC.ToLocalTime(), InTrash, Size, CreationDateUTC.ToLocalTime(), ModificationDateUTC.ToLocalTime(),
                FileAttributes, Host, CompressionMethod, Metadata, IsPartial, EncryptionMethod, BackupMethod, ProjectName);
        }
    }
}
