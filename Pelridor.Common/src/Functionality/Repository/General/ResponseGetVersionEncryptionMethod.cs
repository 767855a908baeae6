/*
 * Reply carrying one EncryptionMethodEntry Value. It takes the enum default when missing.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetVersionEncryptionMethod
	//

	[DataContract]
	public class ResponseGetVersionEncryptionMethod : Response
	{
		public ResponseGetVersionEncryptionMethod()
		{
		}

		[DataMember( Order = 0 )]
		public EncryptionMethodEntry Value { get; set; }
	}
}
