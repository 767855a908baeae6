/*
 * Empty data-contract reply to user-log creation; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseCreateUserLog
	//

	[DataContract]
	public class ResponseCreateUserLog : Response
	{
		public ResponseCreateUserLog()
		{
		}
	}
}
