using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a timelines collection request
	/// </summary>
	[DataContract]
	public class RequestGetTimelinesList : Request
	{
		#region Constants
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/getTimelinesList";
		#endregion
		#region Properties
		/// <summary>
		/// Provides the relative URI of the request
		/// </summary>
		/// <returns>URI relative to the web methods root address</returns>
		protected override string getRelativeUri()
		{
			return RelativeUri;
		}

		/// <summary>
		/// Provides the operation type for authorization
		/// </summary>
		/// <returns>Operation type to authorize</returns>
		protected override OperationType getOperationType()
		{
			return OperationType.Get;
		}

		/// <summary>
		/// Provides the request type for serialization methods
		/// </summary>
		/// <returns>Serializable type</returns>
		protected override Type getRequestType()
		{
			return typeof(RequestGetTimelinesList);
		}

		/// <summary>
		/// Provides the function type for logging
		/// </summary>
		/// <returns>Function type for logging</returns>
		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetTimelinesList;
		}

		/// <summary>
		/// Provides the response type for serialization
		/// </summary>
		/// <returns>Response type for serialization</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseGetTimelinesList);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public RequestGetTimelinesList()
			: base()
		{
		}
		#endregion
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
	}
}
