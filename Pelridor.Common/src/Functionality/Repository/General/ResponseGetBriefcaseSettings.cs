/*
 * Reply with briefcase settings: an enabled flag, host and project names, and the briefcase
 * encryption method. The members are serialized in Order 0 to 3, and none is required.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetBriefcaseSettings
	//

	[DataContract]
	public class ResponseGetBriefcaseSettings : Response
	{
		public ResponseGetBriefcaseSettings()
		{
		}

		[DataMember( Order = 0 )]
		public bool IsBriefcaseEnabled { get; set; }

		[DataMember( Order = 1 )]
		public string BriefcaseHostName { get; set; }

		[DataMember( Order = 2 )]
		public string BriefcaseProjectName { get; set; }

		[DataMember( Order = 3 )]
		public EncryptionMethodEntry BriefcaseEncryptionMethod { get; set; }
	}
}
