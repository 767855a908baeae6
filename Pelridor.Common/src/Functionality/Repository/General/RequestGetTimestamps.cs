/*
 * Builds the parameterless GET request for general/getTimestamps. Each protected override returns
 * one constant to the base Request: the URI, the Get operation kind, the function id, and the
 * request and response types. ResponseGetTimestamps is the declared reply type.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetTimestamps
	//

	[DataContract]
	public class RequestGetTimestamps : Request
	{
		public const string RelativeUri = "general/getTimestamps";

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
			return typeof( RequestGetTimestamps );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetTimestamps;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetTimestamps );
		}
	}
}
