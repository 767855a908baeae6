/*
 * Reply with two sets of file comparison data, a Domain set and a Global set. Each set has a size,
 * a modification date and a checksum. The Domain set also has a block count and an optional backup
 * method. The constructor sets both dates to UTCDateTime.MinValue, so dates missing from the
 * payload keep it.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetFileComparisonInfo
	//

	[DataContract]
	public class ResponseGetFileComparisonInfo : Response
	{
		public ResponseGetFileComparisonInfo()
		{
			DomainModificationDateUTC = UTCDateTime.MinValue;
			GlobalModificationDateUTC = UTCDateTime.MinValue;
		}

		[DataMember( Order = 0 )]
		public long DomainSize { get; set; }

		[DataMember( Order = 1 )]
		public DateTime DomainModificationDateUTC { get; set; }

		[DataMember( Order = 2 )]
		public string DomainChecksum { get; set; }

		[DataMember( Order = 3 )]
		public int DomainBlocksCount { get; set; }

		/// <summary>
		/// Nullable, so a missing member stays null rather than taking the enum's default value.
		/// </summary>
		[DataMember( Order = 4 )]
		public BackupMethodEntry? DomainBackupMethod { get; set; }

		[DataMember( Order = 5 )]
		public long GlobalSize { get; set; }

		[DataMember( Order = 6 )]
		public DateTime GlobalModificationDateUTC { get; set; }

		[DataMember( Order = 7 )]
		public string GlobalChecksum { get; set; }
	}
}
