/*
 * Reply to a version lookup with two optional flags, IsFound and IsVerified. Both default to false
 * when absent from the payload.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseFindVersion
	//

	[DataContract]
	public class ResponseFindVersion : Response
	{
		public ResponseFindVersion()
		{
		}

		[DataMember( Order = 0 )]
		public bool IsFound { get; set; }

		[DataMember( Order = 1 )]
		public bool IsVerified { get; set; }
	}
}
