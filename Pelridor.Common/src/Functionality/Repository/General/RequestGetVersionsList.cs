/*
 * Builds the GET request for general/getVersionsList, with ResponseGetVersionsList as the reply.
 * The overrides supply the fixed routing values. The three required data members carry the query:
 * host, project and a UTC timeline moment.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetVersionsList
	//

	[DataContract]
	public class RequestGetVersionsList : Request
	{
		public const string RelativeUri = "general/getVersionsList";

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
			return typeof( RequestGetVersionsList );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetVersionsList;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetVersionsList );
		}

		/// <summary>
		/// Order fixes the serialized sequence HostName, ProjectName, TimelineUTC. Every member is
		/// required, so a payload missing any one of them fails deserialization.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public string HostName { get; set; }

		[DataMember( IsRequired = true, Order = 1 )]
		public string ProjectName { get; set; }

		[DataMember( IsRequired = true, Order = 2 )]
		public DateTime TimelineUTC { get; set; }
	}
}
