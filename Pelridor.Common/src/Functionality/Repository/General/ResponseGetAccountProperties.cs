/*
 * Reply with account capacity, used space, a product-key-expiring flag and the license type. The
 * space values are long and the members are serialized in Order 0 to 3.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetAccountProperties
	//

	[DataContract]
	public class ResponseGetAccountProperties : Response
	{
		public ResponseGetAccountProperties()
		{
		}

		[DataMember( Order = 0 )]
		public long Capacity { get; set; }

		[DataMember( Order = 1 )]
		public long UsedSpace { get; set; }

		[DataMember( Order = 2 )]
		public bool IsProductKeyExpiring { get; set; }

		[DataMember( Order = 3 )]
		public LicenseTypeEntry LicenseType { get; set; }
	}
}
