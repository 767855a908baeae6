/*
 * Empty data-contract reply to briefcase deletion; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseDeleteBriefcase
	//

	[DataContract]
	public class ResponseDeleteBriefcase : Response
	{
		public ResponseDeleteBriefcase()
		{
		}
	}
}
