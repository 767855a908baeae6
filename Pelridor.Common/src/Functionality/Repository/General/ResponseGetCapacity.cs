/*
 * Reply carrying a single long capacity Value, which defaults to 0 when absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetCapacity
	//

	[DataContract]
	public class ResponseGetCapacity : Response
	{
		public ResponseGetCapacity()
		{
		}

		[DataMember( Order = 0 )]
		public long Value { get; set; }
	}
}
