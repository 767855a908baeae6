using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Pelridor.Client.Net.Repository
{
    /// <summary>
    /// Version info Class Members.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class VersionInfoCM
    {
        private Guid versionUID;
        private DateTime versionCreationDate;
        private bool inTrash;
        private long size;
        private DateTime creationDate;
        private DateTime modificationDate;
        private FileAttributes fileAttributes;
        private string hostName;
        private string hostDescription;
        private CompressionMethod compressionMethod;
        private string metadata;
        private bool isPartial;
        private EncryptionMethod encryptionMethod;
        private BackupMethod backupMethod;
        private string projectName;
        private string path;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:VersionInfoCM"/> class.
        /// </summary>
        public VersionInfoCM()
        {
        }

        /// <summary>
        /// Gets or sets the version UID.
        /// </summary>
        /// <value>The version UID.</value>
        public Guid VersionUID
        {
            get { return this.versionUID; }
            set { this.versionUID = value; }
        }

        /// <summary>
        /// Gets or sets the version creation date.
        /// </summary>
        /// <value>The version creation date.</value>
        public DateTime VersionCreationDate
        {
            get { return this.versionCreationDate; }
            set { this.versionCreationDate = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether whether the version is in trash.
        /// </summary>
        /// <value><c>true</c> if version is in trash; otherwise, <c>false</c>.</value>
        public bool InTrash
        {
            get { return this.inTrash; }
            set { this.inTrash = value; }
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        public long Size
        {
            get { return this.size; }
            set { this.size = value; }
        }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>The creation date.</value>
        public DateTime CreationDate
        {
            get { return this.creationDate; }
            set { this.creationDate = value; }
        }

        /// <summary>
        /// Gets or sets the modification date.
        /// </summary>
        /// <value>The modification date.</value>
        public DateTime ModificationDate
        {
            get { return this.modificationDate; }
            set { this.modificationDate = value; }
        }

        /// <summary>
        /// Gets or sets the file attributes.
        /// </summary>
        /// <value>The file attributes.</value>
        public FileAttributes FileAttributes
        {
            get { return this.fileAttributes; }
            set { this.fileAttributes = value; }
        }

        /// <summary>
        /// Gets or sets the name of the host.
        /// </summary>
        /// <value>The name of the host.</value>
        public string HostName
        {
            get { return this.hostName; }
            set { this.hostName = value; }
        }

        /// <summary>
        /// Gets or sets the host description.
        /// </summary>
        /// <value>The host description.</value>
        public string HostDescription
        {
            get { return this.hostDescription; }
            set { this.hostDescription = value; }
        }

        /// <summary>
        /// Gets or sets the compression method.
        /// </summary>
        /// <value>The compression method.</value>
        public CompressionMethod CompressionMethod
        {
            get { return this.compressionMethod; }
            set { this.compressionMethod = value; }
        }

        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        /// <value>The metadata.</value>
        public string Metadata
        {
            get { return this.metadata; }
            set { this.metadata = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether whether the version is partial.
        /// </summary>
        /// <value><c>true</c> if version is partial; otherwise, <c>false</c>.</value>
        public bool IsPartial
        {
            get { return this.isPartial; }
            set { this.isPartial = value; }
        }

        /// <summary>
        /// Gets or sets the encryption method.
        /// </summary>
        /// <value>The encryption method.</value>
        public EncryptionMethod EncryptionMethod
        {
            get { return this.encryptionMethod; }
            set { this.encryptionMethod = value; }
        }

        /// <summary>
        /// Gets or sets the backup method.
        /// </summary>
        /// <value>The backup method.</value>
        public BackupMethod BackupMethod
        {
            get { return this.backupMethod; }
            set { this.backupMethod = value; }
        }

        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        /// <value>The name of the project.</value>
        public string ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path
        {
            get { return this.path; }
            set { this.path = value; }
        }
    }
}
