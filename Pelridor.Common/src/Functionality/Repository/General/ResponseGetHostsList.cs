/*
 * Reply carrying an array of HostEntry records. Entries remains null when omitted.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetHostsList
	//

	[DataContract]
	public class ResponseGetHostsList : Response
	{
		public ResponseGetHostsList()
		{
		}

		[DataMember( Order = 0 )]
		public HostEntry[] Entries { get; set; }
	}
}
