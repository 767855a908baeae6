namespace Pelridor.Common.Functionality.Storage
{
	#region Using
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Pelridor.Common.DataDescription;
	using Pelridor.Common.Diagnostics;
	#endregion

	/// <summary>
	/// Headers for downloading request.
	/// </summary>
	public class ResponseHeadersDownloadData : ResponseHeaders
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="systemResult"></param>
		public ResponseHeadersDownloadData(SystemResult systemResult) : base(systemResult)
		{
			this.DataDescription = null;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="headers"></param>
		/// <param name="requestBase"></param>
		public ResponseHeadersDownloadData(NameValueCollection headers, RequestBase requestBase) : base(headers, requestBase)
		{
			List<string> keys = new List<string>();
			foreach (string key in headers.Keys)
			{
				keys.Add(key);
			}
			this.DataDescription = DataDescriptionBase.Parse(Uri.UnescapeDataString(headers[Constants.DataDescriptionHeaderKey]), (requestBase as RequestHeadersDownloadData).DataType);
		}

		/// <summary>
		/// Puts the data description into the headers.
		/// </summary>
		/// <param name="headers"></param>
		public override void PutHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.DataDescriptionHeaderKey, Uri.EscapeDataString(DataDescriptionBase.GetAsString(this.DataDescription)));
			base.PutHeaders(headers);
		}
	
		/// <summary>
		/// Gets or sets the data description.
		/// </summary>
		/// <value>The data description.</value>
		public DataDescriptionBase DataDescription
		{
			get;
			set;
		}
	}
}
