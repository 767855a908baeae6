/*
 * Builds the request for general/setVersionsLimit, reported as OperationType.Set and answered by
 * ResponseSetVersionsLimit. The overrides return fixed routing values. The single required int
 * Value carries the new limit.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestSetVersionsLimit
	//

	[DataContract]
	public class RequestSetVersionsLimit : Request
	{
		public const string RelativeUri = "general/setVersionsLimit";

		protected override String getRelativeUri()
		{
			return RelativeUri;
		}

		protected override OperationType getOperationType()
		{
			return OperationType.Set;
		}

		protected override Type getRequestType()
		{
			return typeof( RequestSetVersionsLimit );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionSetVersionsLimit;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseSetVersionsLimit );
		}

		/// <summary>
		/// The code applies no range check to Value. Being required, it must be present in the
		/// payload, so a missing member fails deserialization.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public int Value { get; set; }
	}
}
