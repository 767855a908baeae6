using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a user log entry creation request
	/// </summary>
	[DataContract]
	public class RequestCreateUserLog : Request
	{
		#region Constants
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/createUserLog";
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
			return OperationType.Create;
		}

		/// <summary>
		/// Provides the request type for serialization methods
		/// </summary>
		/// <returns>Serializable type</returns>
		protected override Type getRequestType()
		{
			return typeof(RequestCreateUserLog);
		}

		/// <summary>
		/// Provides the function type for logging
		/// </summary>
		/// <returns>Function type for logging</returns>
		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionCreateUserLog;
		}

		/// <summary>
		/// Provides the response type for serialization
		/// </summary>
		/// <returns>Response type for serialization</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseCreateUserLog);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public RequestCreateUserLog()
			: base()
		{
		}
		#endregion
		/// <summary>
		/// Gets or sets the action id for this log entry
		/// </summary>
		[DataMember(IsRequired = true, Order = 0)]
		public Int32 ActionId { get; set; }
		
		/// <summary>
		/// Gets or sets the log level for this log entry
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public UserLogLevelEntry LogLevel { get; set; }

		/// <summary>
		/// Gets or sets the description for this log entry
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public String Description { get; set; }
	}
}
