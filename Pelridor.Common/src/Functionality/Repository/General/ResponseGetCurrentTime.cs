/*
 * Reply carrying a single DateTime Value. The constructor sets it to UTCDateTime.MinValue so that
 * a missing member keeps that value.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetCurrentTime
	//

	[DataContract]
	public class ResponseGetCurrentTime : Response
	{
		public ResponseGetCurrentTime()
		{
			Value = UTCDateTime.MinValue;
		}

		[DataMember( Order = 0 )]
		public DateTime Value { get; set; }
	}
}
