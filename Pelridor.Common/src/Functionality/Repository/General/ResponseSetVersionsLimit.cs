/*
 * Empty data-contract reply to setting the versions limit; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseSetVersionsLimit
	//

	[DataContract]
	public class ResponseSetVersionsLimit : Response
	{
		public ResponseSetVersionsLimit()
		{
		}
	}
}
