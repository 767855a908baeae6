/*
 * Empty data-contract reply for repository cleanup; it adds no members beyond Response.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseCleanupRepository
	//

	[DataContract]
	public class ResponseCleanupRepository : Response
	{
		public ResponseCleanupRepository()
		{
		}
	}
}
