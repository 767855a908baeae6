/*
 * Empty data-contract reply to setting encryption settings; it declares no members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseSetEncryptionSettings
	//

	[DataContract]
	public class ResponseSetEncryptionSettings : Response
	{
		public ResponseSetEncryptionSettings()
		{
		}
	}
}
