/*
 * Empty data-contract reply to host deletion; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseDeleteHost
	//

	[DataContract]
	public class ResponseDeleteHost : Response
	{
		public ResponseDeleteHost()
		{
		}
	}
}
