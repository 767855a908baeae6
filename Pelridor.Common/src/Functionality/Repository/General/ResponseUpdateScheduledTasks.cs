/*
 * Empty data-contract reply to updating scheduled tasks; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseUpdateScheduledTasks
	//

	[DataContract]
	public class ResponseUpdateScheduledTasks : Response
	{
		public ResponseUpdateScheduledTasks()
		{
		}
	}
}
