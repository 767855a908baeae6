/*
 * Reply carrying a single int versions limit Value, which defaults to 0 when absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetVersionsLimit
	//

	[DataContract]
	public class ResponseGetVersionsLimit : Response
	{
		public ResponseGetVersionsLimit()
		{
		}

		[DataMember( Order = 0 )]
		public int Value { get; set; }
	}
}
