/*
 * Reply carrying a single bool Value, which stays false when the member is absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetIsSuperUser
	//

	[DataContract]
	public class ResponseGetIsSuperUser : Response
	{
		public ResponseGetIsSuperUser()
		{
		}

		[DataMember( Order = 0 )]
		public bool Value { get; set; }
	}
}
