/*
 * Reply carrying one LicenseTypeEntry Value. It takes the enum default if the member is missing.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetLicenseType
	//

	[DataContract]
	public class ResponseGetLicenseType : Response
	{
		public ResponseGetLicenseType()
		{
		}

		[DataMember( Order = 0 )]
		public LicenseTypeEntry Value { get; set; }
	}
}
