/*
 * Builds the parameterless GET request for general/getUsedSpace. Each protected override returns
 * one constant to the base Request: the URI, the Get operation kind, the function id, and the
 * request and response types. ResponseGetUsedSpace is the declared reply type.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetUsedSpace
	//

	[DataContract]
	public class RequestGetUsedSpace : Request
	{
		public const string RelativeUri = "general/getUsedSpace";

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
			return typeof( RequestGetUsedSpace );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetUsedSpace;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetUsedSpace );
		}
	}
}
