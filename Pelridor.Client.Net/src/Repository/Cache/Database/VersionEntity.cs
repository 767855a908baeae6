/*
 * Holds one cached version row in the form the database stores it: flags and enums as ints, dates
 * as tick counts and the UID as text. One constructor takes raw column values as the DAO reads
 * them, and the other flattens a VersionInfoExt before insertion. GetAsVersionInfoExt reverses
 * that flattening, with the host supplied by the caller because the row does not keep it. The
 * properties expose the stored forms unchanged, so the DAO can format them straight into SQL.
 */
using System;
using System.IO;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Utils;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class VersionEntity
    {
        /// <summary>
        /// Row id read from the database; -1 for entities built from a VersionInfoExt.
        /// </summary>
        private int id;
        private string versionUID;
        private string path;
        /// <summary>
        /// All three dates are DateTime.Ticks, so they compare and sort as plain integers.
        /// </summary>
        private long versionCreationDateUTC;
        private int inTrash;
        private long size;
        private long creationDateUTC;
        private long modificationDateUTC;
        private int fileAttributes;
        private int compressionMethod;
        private string metadata;
        private int isPartial;
        private string checksum;
        private string projectName;
        private int blocksCount;
        private int encryptionMethod;
        private int backupMethod;
        /// <summary>
        /// Stored as 1 or 0 by Convert.ToInt32, as are inTrash and isPartial.
        /// </summary>
        private int isVirtualHost;

        private VersionEntity()
        {
        }

        /// <summary>
        /// Called by the DAO's select. Its argument order must match that call, with metadata
        /// before isPartial and backupMethod before isVirtualHost.
        /// </summary>
        public VersionEntity(int id, string versionUID, string path, long versionCreationDateUTC, int inTrash, long size, long creationDateUTC, long modificationDateUTC,
         int fileAttributes, int compressionMethod, string metadata, int isPartial, string checksum, string projectName, int blocksCount,
         int encryptionMethod, int backupMethod, int isVirtualHost)
        {
            this.id = id;
            this.versionUID = versionUID;
            this.path = path;
            this.versionCreationDateUTC = versionCreationDateUTC;
            this.inTrash = inTrash;
            this.size = size;
            this.creationDateUTC = creationDateUTC;
            this.modificationDateUTC = modificationDateUTC;
            this.fileAttributes = fileAttributes;
            this.compressionMethod = compressionMethod;
            this.metadata = metadata;
            this.isPartial = isPartial;
            this.checksum = checksum;
            this.projectName = projectName;
            this.blocksCount = blocksCount;
            this.encryptionMethod = encryptionMethod;
            this.backupMethod = backupMethod;
            this.isVirtualHost = isVirtualHost;
        }

        /// <summary>
        /// Flattens a VersionInfoExt for writing. Dates keep only their ticks, so their
        /// DateTimeKind is dropped, and enums and booleans become integer codes; for example,
        /// InTrash true becomes 1. The host is recorded only as the isVirtualHost flag passed in.
        /// </summary>
        public VersionEntity(VersionInfoExt versionInfoExt, bool isVirtualHost)
        {
            id = -1;
            versionUID = versionInfoExt.VersionUID.ToString();
            path = versionInfoExt.Path;
            versionCreationDateUTC = versionInfoExt.VersionCreationDateUTC.Ticks;
            inTrash = Convert.ToInt32(versionInfoExt.InTrash);
            size = versionInfoExt.Size;
            creationDateUTC = versionInfoExt.CreationDateUTC.Ticks;
            modificationDateUTC = versionInfoExt.ModificationDateUTC.Ticks;
            fileAttributes = Convert.ToInt32(versionInfoExt.FileAttributes);
            compressionMethod = Convert.ToInt32(versionInfoExt.CompressionMethod);
            metadata = versionInfoExt.Metadata;
            isPartial = Convert.ToInt32(versionInfoExt.IsPartial);
            checksum = versionInfoExt.Checksum;
            projectName = versionInfoExt.ProjectName;
            blocksCount = versionInfoExt.BlocksCount;
            encryptionMethod = Convert.ToInt32(versionInfoExt.EncryptionMethod);
            backupMethod = Convert.ToInt32(versionInfoExt.BackupMethod);
            this.isVirtualHost = Convert.ToInt32(isVirtualHost);
        }

        public int Id
        {
            get
            {
                return id;
            }
        }

        public string VersionUID
        {
            get
            {
                return versionUID;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        /// <summary>
        /// Raw ticks rather than a DateTime, so the DAO can format the value straight into the
        /// insert text.
        /// </summary>
        public long VersionCreationDateUTC
        {
            get
            {
                return versionCreationDateUTC;
            }
        }

        public int InTrash
        {
            get
            {
                return inTrash;
            }
        }

        public long Size
        {
            get
            {
                return size;
            }
        }

        public long CreationDateUTC
        {
            get
            {
                return creationDateUTC;
            }
        }

        public long ModificationDateUTC
        {
            get
            {
                return modificationDateUTC;
            }
        }

        public int FileAttributes
        {
            get
            {
                return fileAttributes;
            }
        }

        public int CompressionMethod
        {
            get
            {
                return compressionMethod;
            }
        }

        public string Metadata
        {
            get
            {
                return metadata;
            }
        }

        public int IsPartial
        {
            get
            {
                return isPartial;
            }
        }

        public string Checksum
        {
            get
            {
                return checksum;
            }
        }

        public string ProjectName
        {
            get
            {
                return projectName;
            }
        }

        public int BlocksCount
        {
            get
            {
                return blocksCount;
            }
        }

        public int EncryptionMethod
        {
            get
            {
                return encryptionMethod;
            }
        }

        public int BackupMethod
        {
            get
            {
                return backupMethod;
            }
        }

        public int IsVirtualHost
        {
            get
            {
                return isVirtualHost;
            }
        }

        /// <summary>
        /// Rebuilds a VersionInfoExt. Ticks become DateTimes marked Utc, any nonzero flag becomes
        /// true, ints are cast back to their enums, and the caller's host fills the slot the row
        /// does not store. The UID text must parse as a Guid, or the constructor throws.
        /// </summary>
        public VersionInfoExt GetAsVersionInfoExt(Host host)
        {
            VersionInfoExt versionInfoExt = new VersionInfoExt(new Guid(versionUID), path, new DateTime(versionCreationDateUTC, DateTimeKind.Utc),
                 Convert.ToBoolean(inTrash), size, new DateTime(creationDateUTC, DateTimeKind.Utc), new DateTime(modificationDateUTC, DateTimeKind.Utc), (FileAttributes)fileAttributes,
                 host, (CompressionMethod)compressionMethod, metadata, Convert.ToBoolean(isPartial), checksum,
                 projectName, blocksCount, (EncryptionMethod)encryptionMethod, (BackupMethod)backupMethod);

            return versionInfoExt;
        }

        /// <summary>
        /// Parses the stored text on each call; malformed text throws FormatException.
        /// </summary>
        public Guid GetVersionUID()
        {
            return new Guid(versionUID);
        }

        /// <summary>
        /// A plain cast with no range check, so an unknown stored code yields an enum value that
        /// has no named member.
        /// </summary>
        public BackupMethod GetBackupMethod()
        {
            return (BackupMethod)backupMethod;
        }
    }
}
