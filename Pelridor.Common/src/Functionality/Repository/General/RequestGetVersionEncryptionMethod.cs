/*
 * Builds the GET request for general/getVersionEncryptionMethod. The overrides return the URI, the
 * Get operation kind, the function id, this type and ResponseGetVersionEncryptionMethod as the
 * reply. The single data member names the version to query.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestGetVersionEncryptionMethod
	//

	[DataContract]
	public class RequestGetVersionEncryptionMethod : Request
	{
		public const string RelativeUri = "general/getVersionEncryptionMethod";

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
			return typeof( RequestGetVersionEncryptionMethod );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionGetVersionEncryptionMethod;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseGetVersionEncryptionMethod );
		}

		/// <summary>
		/// IsRequired makes DataContractSerializer fail deserialization when VersionUID is absent
		/// from the payload.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public Guid VersionUID { get; set; }
	}
}
