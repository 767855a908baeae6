/*
 * Reply carrying an array of FileVersionEntry records. Entries is null if the payload omits it.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetFileVersionsList
	//

	[DataContract]
	public class ResponseGetFileVersionsList : Response
	{
		public ResponseGetFileVersionsList()
		{
		}

		[DataMember( Order = 0 )]
		public FileVersionEntry[] Entries { get; set; }
	}
}
