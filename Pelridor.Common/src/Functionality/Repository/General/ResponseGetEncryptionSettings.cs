/*
 * Reply describing encryption settings: whether they are defined, whether they are the defaults,
 * and the key checksum string.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetEncryptionSettings
	//

	[DataContract]
	public class ResponseGetEncryptionSettings : Response
	{
		public ResponseGetEncryptionSettings()
		{
		}

		[DataMember( Order = 0 )]
		public bool IsDefined { get; set; }

		[DataMember( Order = 1 )]
		public bool IsDefaultSettings { get; set; }

		[DataMember( Order = 2 )]
		public string EncryptionKeyChecksum { get; set; }
	}
}
