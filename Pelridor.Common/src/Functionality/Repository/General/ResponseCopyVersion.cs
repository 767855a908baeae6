/*
 * Empty data-contract reply to a copy-version call; it declares no fields.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseCopyVersion
	//

	[DataContract]
	public class ResponseCopyVersion : Response
	{
		public ResponseCopyVersion()
		{
		}
	}
}
