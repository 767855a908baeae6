/*
 * Builds the Create-kind request for upload/partial/createPartialVersion. The overrides supply the
 * fixed URI, the operation kind, the function id and the types. The data members describe the file
 * to upload: path, size, creation and modification dates, attributes, compression method, optional
 * metadata, and the task identifier. Every member except Metadata is IsRequired, so the serializer
 * rejects a payload missing any of them.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository.General;

using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.Upload.Partial
{
	//
	//	RequestCreatePartialVersion
	//

	[DataContract]
	public class RequestCreatePartialVersion : Request
	{
		public const string RelativeUri = "upload/partial/createPartialVersion";

		protected override String getRelativeUri()
		{
			return RelativeUri;
		}

		protected override OperationType getOperationType()
		{
			return OperationType.Create;
		}

		protected override Type getRequestType()
		{
			return typeof( RequestCreatePartialVersion );
		}

		protected override FunctionType getFunctionType()
		{
			return FunctionType.FunctionCreatePartialVersion;
		}

		protected override Type getResponseType()
		{
			// The reply type is the shared ResponseCreateVersion from the General namespace, the
			// same type the regular-version request names. Code handling either reply must
			// therefore work with one type.
			return typeof( ResponseCreateVersion );
		}

		[DataMember( IsRequired = true, Order = 0 )]
		public string Path { get; set; }

		[DataMember( IsRequired = true, Order = 1 )]
		public long Size { get; set; }

		[DataMember( IsRequired = true, Order = 2 )]
		public DateTime CreationDateUTC { get; set; }

		[DataMember( IsRequired = true, Order = 3 )]
		public DateTime ModificationDateUTC { get; set; }

		[DataMember( IsRequired = true, Order = 4 )]
		public int Attributes { get; set; }

		[DataMember( IsRequired = true, Order = 5 )]
		public CompressionMethodEntry CompressionMethod { get; set; }

		/// <summary>
		/// IsRequired is false, so Metadata may be omitted and then deserializes as null.
		/// </summary>
		[DataMember( IsRequired = false, Order = 6 )]
		public String Metadata { get; set; }

		/// <summary>
		/// TaskUID comes last at Order 7. Inserting a member before it changes the serialized
		/// sequence.
		/// </summary>
		[DataMember( IsRequired = true, Order = 7 )]
		public Guid TaskUID { get; set; }
	}
}
