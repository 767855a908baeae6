/*
 * Empty data-contract reply to version deletion; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseDeleteVersion
	//

	[DataContract]
	public class ResponseDeleteVersion : Response
	{
		public ResponseDeleteVersion()
		{
		}
	}
}
