/*
 * Reply with account statistics: creation and expiration dates plus file, failed-task and
 * successful-task counts. The constructor starts both dates at UTCDateTime.MinValue, so dates
 * absent from the payload keep that value instead of default(DateTime).
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetAccountStatistics
	//

	[DataContract]
	public class ResponseGetAccountStatistics : Response
	{
		public ResponseGetAccountStatistics ()
		{
			// These assignments run before deserialization fills the members, so only dates
			// missing from the payload keep UTCDateTime.MinValue.
			AccountCreationDateUTC = UTCDateTime.MinValue;
			AccountExpirationDateUTC = UTCDateTime.MinValue;
		}

		[DataMember( Order = 0 )]
		public DateTime AccountCreationDateUTC { get; set; }

		[DataMember( Order = 1 )]
		public DateTime AccountExpirationDateUTC { get; set; }

		[DataMember( Order = 2 )]
		public int FilesCount { get; set; }

		[DataMember( Order = 3 )]
		public int TaskFailureCount { get; set; }

		[DataMember( Order = 4 )]
		public int TaskSuccessCount { get; set; }
	}
}
