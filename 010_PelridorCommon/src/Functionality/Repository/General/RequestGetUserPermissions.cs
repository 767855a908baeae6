using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a request for the signed-in user's permissions
	/// </summary>
	[DataContract]
	public class RequestGetUserPermissions : Request
	{
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/getUserPermissions";

		protected override string getRelativeUri()
		{
			return RelativeUri;
		}

		protected override OperationType getOperationType()
		{
			return OperationType.Get;
		}

		protected override Type getRequestType()
		{
			return typeof(RequestGetUserPermissions);
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetUserPermissions;
		}

		protected override Type getResponseType()
		{
			return typeof(ResponseGetUserPermissions);
		}
	}
}
