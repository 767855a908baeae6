/*
 * Empty data-contract reply to duplicating a latest version; it adds no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseDuplicateLatestVersion
	//

	[DataContract]
	public class ResponseDuplicateLatestVersion : Response
	{
		public ResponseDuplicateLatestVersion()
		{
		}
	}
}
