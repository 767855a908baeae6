/*
 * Declares the abstract set of fields that every upload version description must supply. Each
 * property is both gettable and settable, and subclasses provide the storage. The XmlInclude
 * attributes let XmlSerializer write and read the three listed subclasses through a reference
 * typed as this base class. A further subclass serialized this way needs its own XmlInclude entry
 * here.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Properties;


namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// UploadVersionInfo.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(UploadPartialVersionInfo))]
	[XmlInclude(typeof(UploadRegularVersionInfo))]
	[XmlInclude(typeof(UploadPartialRdiffVersionInfo))]
	public abstract class UploadVersionInfo
	{
		public abstract string Path { set; get; }
		public abstract long Size { set; get; }
		public abstract DateTime CreationDate { set; get; }
		public abstract DateTime ModificationDate { set; get; }
		public abstract FileAttributes Attributes { set; get; }

		public abstract BackupMethod BackupMethod { set; get; }

		public abstract CompressionMethod CompressionMethod { set; get; }
		public abstract string Metadata { set; get; }

		public abstract bool IsPartial { set; get; }

		public abstract EncryptionKey EncryptionKey { set; get; }

		public abstract Guid VersionUID { set; get; }
	}
}
