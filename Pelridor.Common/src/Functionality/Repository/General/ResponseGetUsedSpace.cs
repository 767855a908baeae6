/*
 * Reply carrying a single long used-space Value, which defaults to 0 when absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetUsedSpace
	//

	[DataContract]
	public class ResponseGetUsedSpace : Response
	{
		public ResponseGetUsedSpace()
		{
		}

		[DataMember( Order = 0 )]
		public long Value { get; set; }
	}
}
