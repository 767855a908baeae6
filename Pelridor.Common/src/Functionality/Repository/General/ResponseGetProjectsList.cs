/*
 * Reply carrying an array of project name strings. Value is null when the member is omitted.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetProjectsList
	//

	[DataContract]
	public class ResponseGetProjectsList : Response
	{
		public ResponseGetProjectsList()
		{
		}

		[DataMember( Order = 0 )]
		public String[] Value { get; set; }
	}
}
