/*
 * Reply carrying an array of FileVersionChangeEntry records. Entries stays null when the member is
 * absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetVersionsListChanges
	//

	[DataContract]
	public class ResponseGetVersionsListChanges : Response
	{
		public ResponseGetVersionsListChanges()
		{
		}

		[DataMember( Order = 0 )]
		public FileVersionChangeEntry[] Entries { get; set; }
	}
}
