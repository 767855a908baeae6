/*
 * Describes a regular file version being uploaded, built from a LocalFileInfo plus the chosen
 * compression method, encryption key and version UID. The constructor reads path, size, dates,
 * attributes and metadata from the file info once, so later changes to that object do not reach
 * this one. It also fixes BackupMethod to Regular and IsPartial to false.
 */
using System;
using System.IO;


namespace Pelridor.Client.Net.Repository
{
    using Client.FileSystem;
    using Common.Cryptography;
    using Common.Compression;

	/// <summary>
	/// Represents information about regular version being uploaded.
	/// </summary>
	[Serializable]
	public class UploadRegularVersionInfo : UploadVersionInfo
	{
      public UploadRegularVersionInfo(LocalFileInfo fileInfo, CompressionMethod compressionMethod, EncryptionKey encryptionKey, Guid versionUID)
		{
 			Path = fileInfo.Path;
 			Size = fileInfo.Size;
 			CreationDate = fileInfo.CreationDate;
 			ModificationDate = fileInfo.ModificationDate;
 			Attributes = fileInfo.Attributes;
            // Regular also goes by the alias Compressed, which holds the same enum value.
            BackupMethod = Repository.BackupMethod.Regular;
 			CompressionMethod = compressionMethod;
 			Metadata = fileInfo.Metadata;
 			IsPartial = false;
 			EncryptionKey = encryptionKey;
            VersionUID = versionUID;
		}


		public override string Path { get; set; }

		public override long Size { get; set; }

		public override DateTime CreationDate { get; set; }

		public override DateTime ModificationDate { get; set; }

		public override FileAttributes Attributes { get; set; }

		public override BackupMethod BackupMethod { get; set; }

		public override CompressionMethod CompressionMethod { get; set; }

		public override string Metadata { get; set; }

		public override bool IsPartial { get; set; }



		public override EncryptionKey EncryptionKey { get; set; }



		public override Guid VersionUID { get; set; }
	}


}
