/*
 * Holds the description of a file version to be uploaded with a partial rdiff backup. The
 * constructor accepts only the partial differential and partial incremental backup methods,
 * throwing PelridorArgumentException for any other. It also sets IsPartial to true. The properties
 * are plain auto-properties that override the abstract members of UploadVersionInfo, plus
 * IsIndependent, which the base does not declare.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Diagnostics;
using Pelridor.Properties;


namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// UploadPartialRdiffVersionInfo.
	/// </summary>
	[Serializable]
	public class UploadPartialRdiffVersionInfo : UploadVersionInfo
	{
		public UploadPartialRdiffVersionInfo(string path, long size, DateTime creationDate, DateTime modificationDate, FileAttributes attributes,
									BackupMethod backupMethod, CompressionMethod compressionMethod, string metadata, bool isIndependent,
									EncryptionKey encryptionKey, Guid versionUID)
		{
			// The check runs before any property is assigned; a regular backup method, for
			// example, throws before anything is stored.
			if ((backupMethod == BackupMethod.PartialDifferential) ||
				(backupMethod == BackupMethod.PartialIncremental))
			{
				Path = path;
				Size = size;
				CreationDate = creationDate;
				ModificationDate = modificationDate;
				Attributes = attributes;

				BackupMethod = backupMethod;
				CompressionMethod = compressionMethod;
				Metadata = metadata;
				IsPartial = true;
				IsIndependent = isIndependent;
				EncryptionKey = encryptionKey;

				VersionUID = versionUID;
			}
			else
			{
				throw new PelridorArgumentException(GlobalResources.BackupMethodNotAllowedError);
			}
		}

		public override string Path { set; get; }
		public override long Size { set; get; }
		public override DateTime CreationDate { set; get; }
		public override DateTime ModificationDate { set; get; }
		public override FileAttributes Attributes { set; get; }

		public override BackupMethod BackupMethod { set; get; }

		public override CompressionMethod CompressionMethod { set; get; }
		public override string Metadata { set; get; }

		/// <summary>
		/// The constructor sets this to true, but the public setter can still change it afterwards.
		/// </summary>
		public override bool IsPartial { set; get; }

		/// <summary>
		/// This property is not declared on UploadVersionInfo, so code holding only the base type
		/// cannot read it.
		/// </summary>
		public bool IsIndependent { set; get; }

		public override EncryptionKey EncryptionKey { set; get; }

		public override Guid VersionUID { set; get; }
	}
}
