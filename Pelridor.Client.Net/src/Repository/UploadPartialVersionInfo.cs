/*
 * Holds the description of a partial file version being uploaded, in a serializable object whose
 * constructor copies every argument into a settable property. The constructor fixes BackupMethod
 * to Partial and IsPartial to true, whatever the caller passes. IsIndependent, HeaderSize,
 * MaxBlockSize, ComparisonThreshold and ComparisonAccuracy exist only here and do not override
 * UploadVersionInfo. All properties have public setters, so those fixed values hold only until a
 * caller changes them.
 */
using System;
using System.IO;



namespace Pelridor.Client.Net.Repository
{
   using Client.FileSystem;
   using Common.Cryptography;
   using Common.Compression;

	/// <summary>
	/// Represents information about partial version being uploaded.
	/// </summary>
	[Serializable]
	public class UploadPartialVersionInfo : UploadVersionInfo
	{
      public UploadPartialVersionInfo(string path, long size, DateTime creationDate, DateTime modificationDate, FileAttributes attributes, CompressionMethod compressionMethod, string metadata, bool isIndependent, EncryptionKey encryptionKey, int headerSize, int maxBlockSize, ComparisonThreshold comparisonThreshold, ComparisonAccuracyLevel comparisonAccuracy, Guid versionUID)
		{
 			Path = path;
 			Size = size;
 			CreationDate = creationDate;
 			ModificationDate = modificationDate;
 			Attributes = attributes;
            // This is set here rather than taken as an argument, so a partial version starts as
            // Partial even though the enum also has PartialDifferential and PartialIncremental.
            BackupMethod = Repository.BackupMethod.Partial;
 			CompressionMethod = compressionMethod;
 			Metadata = metadata;
 			IsPartial = true;
 			IsIndependent = isIndependent;
 			EncryptionKey = encryptionKey;
 			HeaderSize = headerSize;
 			MaxBlockSize = maxBlockSize;
 			ComparisonThreshold = comparisonThreshold;
 			ComparisonAccuracy = comparisonAccuracy;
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

		public bool IsIndependent { get; set; }



		public override EncryptionKey EncryptionKey { get; set; }


		public int HeaderSize { get; set; }

		public int MaxBlockSize { get; set; }

		public ComparisonThreshold ComparisonThreshold { get; set; }

		public ComparisonAccuracyLevel ComparisonAccuracy { get; set; }

		public override Guid VersionUID { get; set; }
	}
}
