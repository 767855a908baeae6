/*
 * Reply carrying one FileVersionEntry. Entry stays null when the payload omits it.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetVersionInfo
	//

	[DataContract]
	public class ResponseGetVersionInfo : Response
	{
		public ResponseGetVersionInfo()
		{
		}

		[DataMember( Order = 0 )]
		public FileVersionEntry Entry { get; set; }
	}
}
