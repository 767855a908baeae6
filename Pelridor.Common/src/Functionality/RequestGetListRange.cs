using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality
{
	//
	//	RequestGetListRange
	//

	[DataContract]
	public abstract class RequestGetListRange : Request
	{
		[DataMember(Order = 0)]
		public int MinItemId { get; set; }

		[DataMember(Order = 1)]
		public int MaxItemId { get; set; }

		[DataMember(Order = 2)]
		public int MaxItemsCount { get; set; }

		protected RequestGetListRange()
		{
		}
	}
}
