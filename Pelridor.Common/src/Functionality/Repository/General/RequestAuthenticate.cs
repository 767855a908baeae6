using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents an auhentication request
	/// </summary>
	[DataContract]
	public class RequestAuthenticate : Request
	{
		#region Constants
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/authenticate";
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
			return typeof(RequestAuthenticate);
		}

		/// <summary>
		/// Provides the function type for logging
		/// </summary>
		/// <returns>Function type for logging</returns>
		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionAuthenticate;
		}

		/// <summary>
		/// Provides the response type for serialization
		/// </summary>
		/// <returns>Response type for serialization</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseAuthenticate);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public RequestAuthenticate()
			: base()
		{
		}
		#endregion
		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		/// <value>The name of the user.</value>
		[DataMember(IsRequired = true, Order = 0)]
		public String UserName { get; set; }

		/// <summary>
		/// Gets or sets the password hash.
		/// </summary>
		/// <value>The password hash.</value>
		[DataMember(IsRequired = true, Order = 1)]
		public Byte[] PasswordHash { get; set; }

		/// <summary>
		/// Gets or sets the API key hash.
		/// </summary>
		/// <value>The API key hash.</value>
		[DataMember(IsRequired = false, Order = 2)]
		public String ApiKeyHash { get; set; }
		
		/// <summary>
		/// Gets or sets the timestamp.
		/// </summary>
		/// <value>The timestamp.</value>
		[DataMember(IsRequired = false, Order = 3)]
		public String Timestamp { get; set; }

		/// <summary>
		/// Gets or sets the name of the brand.
		/// </summary>
		/// <value>The name of the brand.</value>
		[DataMember(IsRequired = true, Order = 4)]
		public String BrandName { get; set; }

		/// <summary>
		/// Gets or sets the library version.
		/// </summary>
		/// <value>The library version.</value>
		[DataMember(IsRequired = true, Order = 5)]
		public string LibraryVersion { get; set; }

		/// <summary>
		/// Gets or sets the client version.
		/// </summary>
		/// <value>The client version.</value>
		[DataMember(IsRequired = true, Order = 6)]
		public string ClientVersion { get; set; }
        
        /// <summary>
        /// Gets or sets OS version major.
        /// </summary>
        /// <value>OS version major.</value>
        [DataMember(IsRequired = true, Order = 7)]
        public int OSVersionMajor { get; set; }

        /// <summary>
        /// Gets or sets OS version minor.
        /// </summary>
        /// <value>OS version minor.</value>
        [DataMember(IsRequired = true, Order = 8)]
        public int OSVersionMinor { get; set; }

        /// <summary>
        /// Gets or sets OS version name.
        /// </summary>
        /// <value>OS version name.</value>
        [DataMember(IsRequired = true, Order = 9)]
        public string OSVersionName { get; set; }

        /// <summary>
        /// Gets or sets whether the log entry for this request should be skipped.
        /// </summary>
        [DataMember(IsRequired = false, Order = 10)]
        public bool ShouldSkipLog { get; set; }

        [DataMember(IsRequired = false, Order = 11)]
        public string PlainTextPassword { get; set; }

        [DataMember(IsRequired = false, Order = 12)]
        public string AdministratorUserName { get; set; }

        [DataMember(IsRequired = false, Order = 13)]
        public string AdministratorPlainTextPassword { get; set; }
	}
}
