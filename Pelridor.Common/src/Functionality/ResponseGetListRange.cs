/*
 * Abstract base for paged list replies. It adds LastItemId, an int that defaults to 0 when absent,
 * to the Response members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality
{
	//
	//	ResponseGetListRange
	//

	[DataContract]
	public abstract class ResponseGetListRange : Response
	{
		[DataMember( Order = 0 )]
		public int LastItemId
		{
			get;
			set;
		}

		protected ResponseGetListRange()
		{
		}
	}
}
