/*
 * Carries the answer to a data-size query as two extra headers, a size and a status, on top of the
 * base result and response ID. PutHeaders writes both as text, and the header-collection
 * constructor reads them back the same way.
 */
namespace Pelridor.Common.Functionality.Storage
{
	#region Using
	using System;
	using System.Collections.Specialized;
	using Pelridor.Common.DataDescription;
	using Pelridor.Common.Diagnostics;
	#endregion
	
	public class ResponseHeadersGetDataSize : ResponseHeaders
	{
		public ResponseHeadersGetDataSize(SystemResult systemResult)
			: base(systemResult)
		{
			// -1 and Unknown mark a size that is not known yet, until the caller sets real values.
			this.DataSize = -1;
			this.DataStatus = DataStatus.Unknown;
		}

		public ResponseHeadersGetDataSize(NameValueCollection headers, RequestBase requestBase)
			: base(headers, requestBase)
		{
			this.DataSize = Convert.ToInt64(headers[Constants.DataSizeHeaderKey]);
			this.DataStatus = (DataStatus)Enum.Parse(typeof(DataStatus), headers[Constants.DataStatusHeaderKey]);
		}

		public override void PutHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.DataSizeHeaderKey, Convert.ToString(this.DataSize));
			headers.Add(Constants.DataStatusHeaderKey, this.DataStatus.ToString());
			base.PutHeaders(headers);
		}

		public long DataSize
		{
			get;
			set;
		}

		public DataStatus DataStatus
		{
			get;
			set;
		}
	}
}
