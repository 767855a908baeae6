using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Pelridor.Common.DataDescription;
using Pelridor.Common.Net;

namespace Pelridor.Common.Functionality.Storage
{
	public class RequestHeadersDownloadData : RequestHeadersBriefcaseShare
	{
		public const string RelativeUri = "v1_0/downloadData";

		/// <summary>
		/// Chunk UID
		/// </summary>
		private Guid dataBlockUID;
		/// <summary>
		/// Chunk type
		/// </summary>
		private DataType dataType;
		/// <summary>
		/// Offset in bytes from which downloading shall start
		/// </summary>
		private long sourceOffset;
		/// <summary>
		/// Limit downloading to this size in bytes.
		/// -1 means no limit.
		/// </summary>
		private long maxDataSize;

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
			return typeof(ResponseHeadersDownloadData);
		}

		/// <summary>
		/// Fill HTTP header with values
		/// </summary>
		protected override void putHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.DataBlockUIDHeaderKey, Convert.ToString(dataBlockUID));
			headers.Add(Constants.DataTypeHeaderKey, dataType.ToString());
			headers.Add(Constants.SourceOffsetHeaderKey, Convert.ToString(sourceOffset));
			headers.Add(Constants.MaxDataSizeHeaderKey, Convert.ToString(maxDataSize));
			base.putHeaders(headers);
		}

		/// <summary>
		/// Create a request headers object from HTTP headers
		/// </summary>
		/// <returns>Request headers object</returns>
		public RequestHeadersDownloadData(NameValueCollection headers)
			: base(headers)
		{
			List<string> keys = new List<string>();
			foreach (string key in headers.Keys)
			{
				keys.Add(key);
			}

			dataBlockUID = new Guid(headers[Constants.DataBlockUIDHeaderKey]);
			dataType = (DataType)Enum.Parse(typeof(DataType), headers[Constants.DataTypeHeaderKey]);
			if (keys.Contains(Constants.SourceOffsetHeaderKey))
			{
				sourceOffset = Convert.ToInt64(headers[Constants.SourceOffsetHeaderKey]);
			}
			else
			{
				sourceOffset = 0;
			}

			if (keys.Contains(Constants.MaxDataSizeHeaderKey))
			{
				maxDataSize = Convert.ToInt64(headers[Constants.MaxDataSizeHeaderKey]);
			}
			else
			{
				maxDataSize = -1;
			}
		}

		public RequestHeadersDownloadData(string userName, Guid tokenUID, Guid sessionUID, Guid dataBlockUID, DataType dataType, long sourceOffset, long maxDataSize) : base(userName, tokenUID, sessionUID)
		{
			this.dataBlockUID = dataBlockUID;
			this.dataType = dataType;
			this.sourceOffset = sourceOffset;
			this.maxDataSize = maxDataSize;
		}

		internal override HttpMethod HttpMethod { get { return HttpMethod.GET; } }
		internal override HttpContentType HttpContentType { get { return HttpContentType.Binary; } }

		/// <summary>
		/// Chunk UID
		/// </summary>
		public Guid DataBlockUID { get { return dataBlockUID; } }
		/// <summary>
		/// Data block type
		/// </summary>
		public DataType DataType { get { return dataType; } }
		/// <summary>
		/// Offset in bytes from which downloading shall start
		/// </summary>
		public long SourceOffset { get { return sourceOffset; } }
		/// <summary>
		/// Limit downloading to this size in bytes.
		/// -1 means no limit.
		/// </summary>
		public long MaxDataSize { get { return maxDataSize; } }
	}
}
