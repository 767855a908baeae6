/*
 * Reply with a single CreationDateUTC. The constructor sets it to UTCDateTime.MinValue so that an
 * absent member keeps that value, not default(DateTime).
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetScheduledTasksInfo
	//

	[DataContract]
	public class ResponseGetScheduledTasksInfo : Response
	{
		public ResponseGetScheduledTasksInfo()
		{
			CreationDateUTC = UTCDateTime.MinValue;
		}

		[DataMember( Order = 0 )]
		public DateTime CreationDateUTC { get; set; }
	}
}
