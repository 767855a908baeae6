/*
 * Reply to authentication, deserialized from a data contract. It carries a session identifier,
 * salts and passwords for the default, custom and shared encryption keys, storage properties in
 * both string and collection form, and an infrastructure serial number with a property dictionary.
 * No member is IsRequired, so any missing member keeps its default.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseAuthenticate
	//

	[DataContract]
	public class ResponseAuthenticate : Response
	{
		public ResponseAuthenticate()
		{
		}

		/// <summary>
		/// Order sets the serialized sequence from 0 to 9. Inserting a member in the middle changes
		/// the order relied on by existing serialized data.
		/// </summary>
		[DataMember( Order = 0 )]
		public Guid SessionUID { get; set; }

		[DataMember( Order = 1 )]
		public string DefaultEncryptionKeySalt { get; set; }

		[DataMember( Order = 2 )]
		public string DefaultEncryptionKeyPassword { get; set; }

		[DataMember( Order = 3 )]
		public string CustomEncryptionKeySalt { get; set; }

		[DataMember( Order = 4 )]
		public string SharedEncryptionKeySalt { get; set; }

		[DataMember( Order = 5 )]
		public string SharedEncryptionKeyPassword { get; set; }

		[DataMember( Order = 6 )]
		public string StorageProperties { get; set; }

		/// <summary>
		/// StoragePropertiesCollection sits alongside the string StorageProperties at Order 6. The
		/// two are separate members and are not kept in sync here.
		/// </summary>
		[DataMember(Order = 7)]
		public StoragePropertiesCollection StoragePropertiesCollection { get; set; }

		[DataMember(Order = 8)]
		public string InfrastuctureSerialNumber { get; set; }

		[DataMember(Order = 9)]
		public System.Collections.Generic.Dictionary<string, string> InfrastuctureProperties { get; set; }
	}
}
