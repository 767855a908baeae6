using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents information about individual file version.
	/// <criticalsection>Instances of this class are only used in 'criticalsection' code.</criticalsection>
	/// </summary>
	[ProtoBuf.ProtoContract]
	[Serializable]
	public class VersionInfo : IVersionInfo, ISerializable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VersionInfo"/> class.
		/// </summary>
		public VersionInfo()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionInfo"/> class.
		/// </summary>
		/// <param name="entry">The entry.</param>
		/// <param name="host">The host that was used to upload file version.</param>
		internal VersionInfo(Common.Functionality.Repository.General.FileVersionEntry entry, Repository.Host host)
		{
			versionUID = entry.VersionUID;
			versionCreationDate = entry.VersionCreationDateUTC.ToLocalTime();
			inTrash = entry.InTrash;
			size = entry.Size;
			creationDate = entry.CreationDateUTC.ToLocalTime();
			modificationDate = entry.ModificationDateUTC.ToLocalTime();
			fileAttributes = (System.IO.FileAttributes)entry.FileAttributes;
			this.host = host;
			compressionMethod = Converter.GetCompressionMethod(entry.CompressionMethod);
			metadata = entry.Metadata;
			isPartial = entry.IsPartial;
			encryptionMethod = Converter.GetEncryptionMethod(entry.EncryptionMethod);
			backupMethod = Converter.GetBackupMethod(entry.BackupMethod);
			projectName = entry.ProjectName;
		}

		public VersionInfo(Guid versionUID, DateTime versionCreationDate, bool inTrash, long size, DateTime creationDate, DateTime modificationDate, System.IO.FileAttributes fileAttributes, Repository.Host host, Common.Compression.CompressionMethod compressionMethod, string metadata, bool isPartial, Common.Cryptography.EncryptionMethod encryptionMethod, Repository.BackupMethod backupMethod, string projectName)
		{
			this.versionUID = versionUID;
			this.versionCreationDate = versionCreationDate;
			this.inTrash = inTrash;
			this.size = size;
			this.creationDate = creationDate;
			this.modificationDate = modificationDate;
			this.fileAttributes = fileAttributes;
			this.host = host;
			this.compressionMethod = compressionMethod;
			this.metadata = metadata;
			this.isPartial = isPartial;
			this.encryptionMethod = encryptionMethod;
			this.backupMethod = backupMethod;
			this.projectName = projectName;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionInfo"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public VersionInfo(SerializationInfo info, StreamingContext context)
		{
			ProtoBuf.Serializer.Merge(info, this);
		}

		private Guid versionUID;
		/// <summary>
		/// Gets or sets the version UID.
		/// </summary>
		[ProtoBuf.ProtoMember(1)]
		public Guid VersionUID
		{
			get { return versionUID; }
			set { versionUID = value; }
		}

		private DateTime versionCreationDate;
		/// <summary>
		/// Gets or sets the version creation date.
		/// </summary>
		[ProtoBuf.ProtoMember(2)]
		public DateTime VersionCreationDate
		{
			get { return versionCreationDate; }
			set { versionCreationDate = value; }
		}

		private bool inTrash;
		/// <summary>
		/// Gets or sets a value indicating whether the version is currently deleted.
		/// </summary>
		[ProtoBuf.ProtoMember(3)]
		public bool InTrash
		{
			get { return inTrash; }
			set { inTrash = value; }
		}

		private long size;
		/// <summary>
		/// Gets or sets the size of the file version in bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(4)]
		public long Size
		{
			get { return size; }
			set { size = value; }
		}

		private DateTime creationDate;
		/// <summary>
		/// Gets or sets the creation date of the file.
		/// </summary>
		[ProtoBuf.ProtoMember(5)]
		public DateTime CreationDate
		{
			get { return creationDate; }
			set { creationDate = value; }
		}

		private DateTime modificationDate;
		/// <summary>
		/// Gets or sets the modification date of the file.
		/// </summary>
		[ProtoBuf.ProtoMember(6)]
		public DateTime ModificationDate
		{
			get { return modificationDate; }
			set { modificationDate = value; }
		}

		private System.IO.FileAttributes fileAttributes;
		/// <summary>
		/// Gets or sets the attributes of the file.
		/// </summary>
		[ProtoBuf.ProtoMember(7)]
		public System.IO.FileAttributes FileAttributes
		{
			get { return fileAttributes; }
			set { fileAttributes = value; }
		}

		private Host host;
		/// <summary>
		/// Gets or sets the host that was used to upload the file version.
		/// </summary>
		[ProtoBuf.ProtoMember(8)]
		public Host Host
		{
			get { return host; }
			set { host = value; }
		}

		private Pelridor.Common.Compression.CompressionMethod compressionMethod;
		/// <summary>
		/// Gets or sets the compression method.
		/// </summary>
		[ProtoBuf.ProtoMember(9)]
		public Pelridor.Common.Compression.CompressionMethod CompressionMethod
		{
			get { return compressionMethod; }
			set { compressionMethod = value; }
		}

		private string metadata;
		/// <summary>
		/// Gets or sets the metadata string.
		/// </summary>
		[ProtoBuf.ProtoMember(10)]
		public string Metadata
		{
			get { return metadata; }
			set { metadata = value; }
		}

		private bool isPartial;
		/// <summary>
		/// Gets or sets a value indicating whether this instance contains the partially backed up data version.
		/// </summary>
		[ProtoBuf.ProtoMember(11)]
		public bool IsPartial
		{
			get { return isPartial; }
			set { isPartial = value; }
		}

		private Pelridor.Common.Cryptography.EncryptionMethod encryptionMethod;
		/// <summary>
		/// Gets or sets the encryption method.
		/// </summary>
		[ProtoBuf.ProtoMember(12)]
		public Pelridor.Common.Cryptography.EncryptionMethod EncryptionMethod
		{
			get { return encryptionMethod; }
			set { encryptionMethod = value; }
		}

		private Repository.BackupMethod backupMethod;
		/// <summary>
		/// Gets or sets the backup method used to create this version.
		/// </summary>
		[ProtoBuf.ProtoMember(13)]
		public Repository.BackupMethod BackupMethod
		{
			get { return backupMethod; }
			set { backupMethod = value; }
		}

		private string projectName;
		/// <summary>
		/// Gets or sets the name of the project which this version belongs to.
		/// </summary>
		[ProtoBuf.ProtoMember(14)]
		public string ProjectName
		{
			get { return projectName; }
			set { projectName = value; }
		}

		#region ISerializable Members

		/// <summary>
		/// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ProtoBuf.Serializer.Serialize(info, this);
		}

		#endregion
	}
}
