/*
 * Builds the Update-kind request for general/setEncryptionSettings, answered by
 * ResponseSetEncryptionSettings. The overrides supply the fixed routing values. The payload is
 * three required checksum strings, one each for the default, custom and shared encryption keys.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	RequestSetEncryptionSettings
	//

	[DataContract]
	public class RequestSetEncryptionSettings : Request
	{
		public const string RelativeUri = "general/setEncryptionSettings";

		protected override String getRelativeUri()
		{
			return RelativeUri;
		}

		protected override OperationType getOperationType()
		{
			return OperationType.Update;
		}

		protected override Type getRequestType()
		{
			return typeof( RequestSetEncryptionSettings );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionSetEncryptionSettings;
		}

		protected override Type getResponseType()
		{
			return typeof( ResponseSetEncryptionSettings );
		}

		/// <summary>
		/// All three checksums are IsRequired, so a payload missing any one fails deserialization.
		/// Order 0 to 2 fixes their sequence as default, custom, shared.
		/// </summary>
		[DataMember( IsRequired = true, Order = 0 )]
		public string DefaultEncryptionKeyChecksum { get; set; }

		[DataMember( IsRequired = true, Order = 1 )]
		public string CustomEncryptionKeyChecksum { get; set; }

		[DataMember( IsRequired = true, Order = 2 )]
		public string SharedEncryptionKeyChecksum { get; set; }
	}
}
