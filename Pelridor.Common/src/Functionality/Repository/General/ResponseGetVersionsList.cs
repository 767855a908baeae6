/*
 * Reply carrying an array of FileVersionEntry records. Entries is null when omitted.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetVersionsList
	//

	[DataContract]
	public class ResponseGetVersionsList : Response
	{
		public ResponseGetVersionsList()
		{
		}

		[DataMember( Order = 0 )]
		public FileVersionEntry[] Entries { get; set; }
	}
}
