/*
 * Reply with three UTC timestamps, for hosts, properties and versions. The constructor sets all
 * three to UTCDateTime.MinValue, so any member missing from the payload keeps that value rather
 * than default(DateTime).
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetTimestamps
	//

	[DataContract]
	public class ResponseGetTimestamps : Response
	{
		public ResponseGetTimestamps()
		{
			HostsTimestampUTC = UTCDateTime.MinValue;
			PropertiesTimestampUTC = UTCDateTime.MinValue;
			VersionsTimestampUTC = UTCDateTime.MinValue;
		}

		[DataMember( Order = 0 )]
		public DateTime HostsTimestampUTC { get; set; }

		[DataMember( Order = 1 )]
		public DateTime PropertiesTimestampUTC { get; set; }

		[DataMember( Order = 2 )]
		public DateTime VersionsTimestampUTC { get; set; }
	}
}
