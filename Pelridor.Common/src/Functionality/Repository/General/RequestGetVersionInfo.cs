/*
 * Builds the GET request for general/getVersionInfo. The overrides return fixed routing values and
 * name ResponseGetVersionInfo as the reply. The one serialized member selects the version by its
 * identifier.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetVersionInfo
	//

	[DataContract]
	public class RequestGetVersionInfo : Request
	{
		public const string RelativeUri = "general/getVersionInfo";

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
			return typeof( RequestGetVersionInfo );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetVersionInfo;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetVersionInfo );
		}

		/// <summary>
		/// A payload without VersionUID is rejected on deserialization because the member is
		/// required.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public Guid VersionUID { get; set; }
	}
}
