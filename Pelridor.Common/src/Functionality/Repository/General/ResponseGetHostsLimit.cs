/*
 * Reply carrying a single int hosts limit Value, which defaults to 0 when absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetHostsLimit
	//

	[DataContract]
	public class ResponseGetHostsLimit : Response
	{
		public ResponseGetHostsLimit()
		{
		}

		[DataMember( Order = 0 )]
		public int Value { get; set; }
	}
}
