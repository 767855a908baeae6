/*
 * Reply carrying an array of DateTime timeline values. Value is null when the member is omitted.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetTimelinesList
	//

	[DataContract]
	public class ResponseGetTimelinesList : Response
	{
		public ResponseGetTimelinesList()
		{
		}

		[DataMember( Order = 0 )]
		public DateTime[] Value { get; set; }
	}
}
