using System;
using System.Collections.Specialized;

using Pelridor.Common.DataDescription;
using Pelridor.Common.Net;

namespace Pelridor.Common.Functionality.Storage
{
	/// <summary>
	/// Headers for GetDataSize service operation
	/// </summary>
	public class RequestHeadersGetDataSize : RequestHeaders
	{
		public const string RelativeUri = "v1_0/getDataSize";

		/// <summary>
		/// Chunk UID
		/// </summary>
		private Guid dataBlockUID;

		/// <summary>
		/// Chunk type
		/// </summary>
		private DataType dataType;

		/// <summary>
		/// Relative URI of the service
		/// </summary>
		/// <returns>Relative URI of the service</returns>
		protected override string getRelativeUri()
		{
			return RelativeUri;
		}

		/// <summary>
		/// Type of operation performed by the service
		/// </summary>
		/// <returns>Type of operation performed by the service</returns>
		protected override OperationType getOperationType()
		{
			return OperationType.Get;
		}

		/// <summary>
		/// Type of the object that should be instantiated to make a server response message
		/// </summary>
		/// <returns>Type of the object that should be instantiated to make a server response message</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseHeadersGetDataSize);
		}

		/// <summary>
		/// Fill HTTP header with values
		/// </summary>
		protected override void putHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.DataBlockUIDHeaderKey, Convert.ToString(dataBlockUID));
			headers.Add(Constants.DataTypeHeaderKey, dataType.ToString());
			base.putHeaders(headers);
		}

		/// <summary>
		/// Create a request headers object from HTTP headers
		/// </summary>
		/// <returns>Request headers object</returns>
		public RequestHeadersGetDataSize(NameValueCollection headers)
			: base(headers)
		{
			dataBlockUID = new Guid(headers[Constants.DataBlockUIDHeaderKey]);
			dataType = (DataType)Enum.Parse(typeof(DataType), headers[Constants.DataTypeHeaderKey]);
		}

		public RequestHeadersGetDataSize(string userName, Guid sessionUID, Guid dataBlockUID, DataType dataType) : base(userName, sessionUID)
		{
			this.dataBlockUID = dataBlockUID;
			this.dataType = dataType;
		}

		internal override HttpMethod HttpMethod { get { return HttpMethod.GET; } }
		internal override HttpContentType HttpContentType { get { return HttpContentType.None; } }

		/// <summary>
		/// Chunk UID
		/// </summary>
		public Guid DataBlockUID { get { return dataBlockUID; } }
		/// <summary>
		/// Data block type
		/// </summary>
		public DataType DataType { get { return dataType; } }
	}
}
