/*
 * Paged reply of FileVersionEntry records. It inherits LastItemId from ResponseGetListRange to
 * mark where the page ended.
 */
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetLatestVersionsList
	//

	[DataContract]
	public class ResponseGetLatestVersionsList : ResponseGetListRange
	{
		public ResponseGetLatestVersionsList()
		{
		}

		[DataMember( Order = 0 )]
		public FileVersionEntry[] Entries { get; set; }
	}
}
