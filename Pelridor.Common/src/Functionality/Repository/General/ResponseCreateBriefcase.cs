/*
 * Empty data-contract reply to briefcase creation; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseCreateBriefcase
	//

	[DataContract]
	public class ResponseCreateBriefcase : Response
	{
		public ResponseCreateBriefcase()
		{
		}
	}
}
