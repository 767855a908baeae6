/*
 * Empty data-contract reply to host creation; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseCreateHost
	//

	[DataContract]
	public class ResponseCreateHost : Response
	{
		public ResponseCreateHost()
		{
		}
	}
}
