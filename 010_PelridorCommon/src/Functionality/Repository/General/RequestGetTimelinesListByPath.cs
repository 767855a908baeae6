using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a timelines collection request for a path
	/// </summary>
	[DataContract]
	public class RequestGetTimelinesListByPath : Request
	{
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/getTimelinesListByPath";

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
			return typeof(RequestGetTimelinesListByPath);
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetTimelinesListByPath;
		}

		protected override Type getResponseType()
		{
			return typeof(ResponseGetTimelinesListByPath);
		}

		/// <summary>
		/// Gets or sets the host name
		/// </summary>
		[DataMember(IsRequired = true, Order = 0)]
		public String HostName { get; set; }

		/// <summary>
		/// Gets or sets the project name
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public String ProjectName { get; set; }

		/// <summary>
		/// Gets or sets the path
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public String Path { get; set; }
	}
}
