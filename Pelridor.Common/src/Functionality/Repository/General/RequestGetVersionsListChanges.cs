/*
 * Builds the GET request for general/getVersionsListChanges, replied to with
 * ResponseGetVersionsListChanges. Besides the fixed routing overrides, it carries two required
 * members: the host name and a UTC versions timestamp.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetVersionsListChanges
	//

	[DataContract]
	public class RequestGetVersionsListChanges : Request
	{
		public const string RelativeUri = "general/getVersionsListChanges";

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
			return typeof( RequestGetVersionsListChanges );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetVersionsListChanges;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetVersionsListChanges );
		}

		/// <summary>
		/// Both members are IsRequired, so a payload missing either one is rejected. Order keeps
		/// HostName ahead of VersionsTimestampUTC on the wire.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public string HostName { get; set; }

		[DataMember( IsRequired = true, Order = 1 )]
		public DateTime VersionsTimestampUTC { get; set; }
	}
}
