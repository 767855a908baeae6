/*
 * Builds the parameterless GET request for general/getVersionsLimit. The overrides hand the base
 * Request its URI, the Get operation kind, the function id, and the request and response types.
 * ResponseGetVersionsLimit is the declared reply.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetVersionsLimit
	//

	[DataContract]
	public class RequestGetVersionsLimit : Request
	{
		public const string RelativeUri = "general/getVersionsLimit";

		protected override String getRelativeUri()
		{
			return RelativeUri;
		}

		protected override OperationType getOperationType()
		{
			return OperationType.Get;
		}

		protected override Type getRequestType()
		{
			return typeof( RequestGetVersionsLimit );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetVersionsLimit;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetVersionsLimit );
		}
	}
}
