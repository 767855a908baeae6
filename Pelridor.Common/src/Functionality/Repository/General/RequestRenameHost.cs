/*
 * Builds the request for general/renameHost. Unlike the Get requests in this group, it reports
 * OperationType.Update. The overrides name ResponseRenameHost as the reply, and two required
 * strings carry the current and new host names.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestRenameHost
	//

	[DataContract]
	public class RequestRenameHost : Request
	{
		public const string RelativeUri = "general/renameHost";

		protected override String getRelativeUri()
		{
			return RelativeUri;
		}

		protected override OperationType getOperationType()
		{
			return OperationType.Update;
		}

		protected override Type getRequestType()
		{
			return typeof( RequestRenameHost );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionRenameHost;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseRenameHost );
		}

		/// <summary>
		/// Order 0 and 1 keep the current name before the new one. Both members are required for
		/// deserialization to succeed.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public string HostName { get; set; }

		[DataMember( IsRequired = true, Order = 1 )]
		public string NewHostName { get; set; }
	}
}
