using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Pelridor.Common.DataDescription;
using Pelridor.Common.Net;

namespace Pelridor.Common.Functionality.Storage
{
	public class RequestHeadersUploadData : RequestHeaders
	{
		public const string RelativeUri = "v1_0/uploadData";

		/// <summary>
		/// Chunk UID
		/// </summary>
		private Guid dataBlockUID;
		/// <summary>
		/// Chunk type
		/// </summary>
		private DataType dataType;
		/// <summary>
		/// Uploaded data size
		/// </summary>
		private long sourceLength;
		/// <summary>
		/// Offset from which to upload data in remote data block
		/// </summary>
		private long destinationOffset;
		private DataDescriptionBase dataDescription;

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
			return OperationType.Update;
		}

		/// <summary>
		/// Type of the object that should be instantiated to make a server response message
		/// </summary>
		/// <returns>Type of the object that should be instantiated to make a server response message</returns>
		protected override Type getResponseType()
		{
			return typeof(ResponseHeadersUploadData);
		}

		/// <summary>
		/// Fill HTTP header with values
		/// </summary>
		protected override void putHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.DataBlockUIDHeaderKey, Convert.ToString(dataBlockUID));
			headers.Add(Constants.DataTypeHeaderKey, dataType.ToString());
			headers.Add(Constants.DestinationOffsetHeaderKey, Convert.ToString(destinationOffset));
			headers.Add(Constants.DataDescriptionHeaderKey, Uri.EscapeDataString(DataDescriptionBase.GetAsString(dataDescription)));
			base.putHeaders(headers);
		}

		protected override bool getExpect100Continue()
		{
			return true;
		}

		/// <summary>
		/// Create a request headers object from HTTP headers
		/// </summary>
		/// <returns>Request headers object</returns>
		public RequestHeadersUploadData(NameValueCollection headers, long contentLength)
			: base(headers)
		{
			List<string> keys = new List<string>();
			foreach (string key in headers.Keys)
			{
				keys.Add(key);
			}

			dataBlockUID = new Guid(headers[Constants.DataBlockUIDHeaderKey]);
			dataType = (DataType)Enum.Parse(typeof(DataType), headers[Constants.DataTypeHeaderKey]);
			sourceLength = contentLength;
			if(keys.Contains(Constants.DestinationOffsetHeaderKey))
			{
				destinationOffset = Convert.ToInt64(headers[Constants.DestinationOffsetHeaderKey]);
			}
			else
			{
				destinationOffset = 0;
			}
			dataDescription = DataDescriptionBase.Parse(Uri.UnescapeDataString(headers[Constants.DataDescriptionHeaderKey]), dataType);
		}

		public RequestHeadersUploadData(string userName, Guid sessionUID, Guid dataBlockUID, DataType dataType, long destinationOffset, DataDescriptionBase dataDescription)
			: base(userName, sessionUID)
		{
			this.dataBlockUID = dataBlockUID;
			this.dataType = dataType;
			this.sourceLength = -1;
			this.destinationOffset = destinationOffset;
			this.dataDescription = dataDescription;
		}

		internal override HttpMethod HttpMethod { get { return HttpMethod.POST; } }
		internal override HttpContentType HttpContentType { get { return HttpContentType.Binary; } }

		/// <summary>
		/// Chunk UID
		/// </summary>
		public Guid DataBlockUID { get { return dataBlockUID; } }
		/// <summary>
		/// Chunk type
		/// </summary>
		public DataType DataType { get { return dataType; } }
		/// <summary>
		/// Uploaded data size
		/// </summary>
		public long SourceLength { get { return sourceLength; } }
		/// <summary>
		/// Offset from which to upload data in remote data block
		/// </summary>
		public long DestinationOffset { get { return destinationOffset; } }
		public DataDescriptionBase DataDescription { get { return dataDescription; } }
	}
}
