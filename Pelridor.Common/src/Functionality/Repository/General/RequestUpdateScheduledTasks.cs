/*
 * Builds the Set-kind request for general/updateScheduledTasks, answered by
 * ResponseUpdateScheduledTasks. The overrides provide the constant routing data. Two required
 * strings follow: the host name and an opaque Value string that this type passes along without
 * parsing.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestUpdateScheduledTasks
	//

	[DataContract]
	public class RequestUpdateScheduledTasks : Request
	{
		public const string RelativeUri = "general/updateScheduledTasks";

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
			return typeof( RequestUpdateScheduledTasks );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionUpdateScheduledTasks;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseUpdateScheduledTasks );
		}

		/// <summary>
		/// Order keeps HostName before Value. Both members are required, so the serializer rejects
		/// a payload missing either one.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public string HostName { get; set; }

		[DataMember( IsRequired = true, Order = 1 )]
		public string Value { get; set; }
	}
}
