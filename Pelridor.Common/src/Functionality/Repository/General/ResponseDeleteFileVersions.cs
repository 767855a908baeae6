/*
 * Empty data-contract reply to file-versions deletion; it adds no members beyond Response.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseDeleteFileVersions
	//

	[DataContract]
	public class ResponseDeleteFileVersions : Response
	{
		public ResponseDeleteFileVersions()
		{
		}
	}
}
