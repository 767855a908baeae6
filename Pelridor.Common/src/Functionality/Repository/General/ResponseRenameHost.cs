/*
 * Empty data-contract reply to a host rename; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseRenameHost
	//

	[DataContract]
	public class ResponseRenameHost : Response
	{
		public ResponseRenameHost()
		{
		}
	}
}
