/*
 * Empty data-contract reply for the change-password call; it adds no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseChangePassword
	//

	[DataContract]
	public class ResponseChangePassword : Response
	{
		public ResponseChangePassword()
		{
		}
	}
}
