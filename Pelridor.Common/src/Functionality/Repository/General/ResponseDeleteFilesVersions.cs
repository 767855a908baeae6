/*
 * Empty data-contract reply to a multi-file versions deletion; it adds no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseDeleteFilesVersions
	//

	[DataContract]
	public class ResponseDeleteFilesVersions : Response
	{
		public ResponseDeleteFilesVersions()
		{
		}
	}
}
