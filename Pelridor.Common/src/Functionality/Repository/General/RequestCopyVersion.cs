using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository;

namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a request to create a version from a source version
	/// </summary>
	[DataContract]
	public class RequestCopyVersion : Request
	{
		#region Constants
		/// <summary>
		/// URI relative to the web methods root address
		/// </summary>
		public const string RelativeUri = "general/copyVersion";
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
			return typeof(RequestCopyVersion);
		}

		/// <summary>
		/// Provides the function type for logging
		/// </summary>
		/// <returns>Function type for logging</returns>
		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionCopyVersion;
		}

		/// <summary>
		/// Provides the response type for serialization
		/// </summary>
		/// <returns>Response type for serialization</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseCopyVersion);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public RequestCopyVersion()
			: base()
		{
		}
		#endregion
		/// <summary>
		/// Gets or sets the path for the file or folder this new version represents
		/// </summary>
		[DataMember(IsRequired = true, Order = 0)]
		public String Path { get; set; }

		/// <summary>
		/// Gets or sets the creation date of the file or folder currently on the file system
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public DateTime CreationDateUTC { get; set; }

		/// <summary>
		/// Gets or sets the modification date of the file or folder currently on the file system
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public DateTime ModificationDateUTC { get; set; }

		/// <summary>
		/// Gets or sets the attributes of the file or folder currently on the file system
		/// </summary>
		[DataMember(IsRequired = true, Order = 3)]
		public Int32 Attributes { get; set; }

		/// <summary>
		/// Gets or sets the metadata items
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public String Metadata { get; set; }
		
		/// <summary>
		/// Gets or sets the unique identifier of the source version
		/// </summary>
		[DataMember(IsRequired = true, Order = 5)]
		public Guid SourceVersionUID { get; set; }

		/// <summary>
		/// Gets or sets the task unique identifier
		/// </summary>
		[DataMember(IsRequired = true, Order = 6)]
		public Guid TaskUID { get; set; }
	}
}
