/*
 * Serializable record that pairs a data block id with a signature size and a version id, written
 * in the order DataBlockUID, SignatureSize, VersionUID.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	[DataContract]
	public class SignatureInfoEntry
	{
		public SignatureInfoEntry()
		{
		}

		[DataMember(Order = 0)]
		public Guid DataBlockUID
		{
			get;
			set;
		}

		[DataMember(Order = 1)]
		public long SignatureSize
		{
			get;
			set;
		}

		[DataMember(Order = 2)]
		public Guid VersionUID
		{
			get;
			set;
		}
	}
}
