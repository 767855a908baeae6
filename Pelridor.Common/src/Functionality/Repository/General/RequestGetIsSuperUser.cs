/*
 * Builds the parameterless GET request for general/getIsSuperUser. Each protected override returns
 * one fixed value for the base Request: the relative URI, the Get operation kind, the function id,
 * and the request and response types. ResponseGetIsSuperUser is the declared reply.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetIsSuperUser
	//

	[DataContract]
	public class RequestGetIsSuperUser : Request
	{
		public const string RelativeUri = "general/getIsSuperUser";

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
			return typeof( RequestGetIsSuperUser );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetIsSuperUser;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetIsSuperUser );
		}
	}
}
