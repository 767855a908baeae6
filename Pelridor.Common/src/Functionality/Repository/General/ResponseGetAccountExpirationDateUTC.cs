using System;
using System.Runtime.Serialization;

using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	[DataContract]
	public class ResponseGetAccountExpirationDateUTC : Response
	{
		public ResponseGetAccountExpirationDateUTC()
		{
			AccountExpirationDateUTC = UTCDateTime.MinValue;
		}

		[DataMember(Order = 0)]
		public DateTime AccountExpirationDateUTC { get; set; }
	}
}
