/*
 * Reply carrying one flag, IsProductKeyExpiring, which is false unless the payload sets it.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetProductKeyInfo
	//

	[DataContract]
	public class ResponseGetProductKeyInfo : Response
	{
		public ResponseGetProductKeyInfo()
		{
		}

		[DataMember( Order = 0 )]
		public bool IsProductKeyExpiring { get; set; }
	}
}
