using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a versions collection request for a task
	/// </summary>
	[DataContract]
	public class RequestGetVersionsListByTaskId : Request
	{
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/getVersionsListByTaskId";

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
			return typeof(RequestGetVersionsListByTaskId);
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetVersionsListByTaskId;
		}

		protected override Type getResponseType()
		{
			return typeof(ResponseGetVersionsListByTaskId);
		}

		/// <summary>
		/// Gets or sets the host name
		/// </summary>
		[DataMember(IsRequired = true, Order = 0)]
		public String HostName { get; set; }

		/// <summary>
		/// Gets or sets the task identifier
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public Int32 TaskId { get; set; }

		/// <summary>
		/// Gets or sets the path
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public String Path { get; set; }
	}
}
