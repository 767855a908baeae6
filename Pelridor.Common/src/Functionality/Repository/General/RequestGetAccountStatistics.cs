using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents an account statistics collection request
	/// </summary>
	[DataContract]
	public class RequestGetAccountStatistics : Request
	{
		#region Constants
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/getAccountStatistics";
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
			return typeof(RequestGetAccountStatistics);
		}

		/// <summary>
		/// Provides the function type for logging
		/// </summary>
		/// <returns>Function type for logging</returns>
		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetAccountStatistics;
		}

		/// <summary>
		/// Provides the response type for serialization
		/// </summary>
		/// <returns>Response type for serialization</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseGetAccountStatistics);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public RequestGetAccountStatistics()
			: base()
		{
		}
		#endregion
		/// <summary>
		/// Gets or sets the host name
		/// </summary>
		[DataMember(IsRequired = true, Order = 0)]
		public String HostName { get; set; }
	}
}
