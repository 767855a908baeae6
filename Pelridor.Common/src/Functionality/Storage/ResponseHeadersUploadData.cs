namespace Pelridor.Common.Functionality.Storage
{
	#region Using
	using System.Collections.Specialized;
	using Pelridor.Common.Diagnostics;
	#endregion

	/// <summary>
	/// Headers for uploading a request.
	/// </summary>
	public class ResponseHeadersUploadData : ResponseHeaders
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="systemResult"></param>
		public ResponseHeadersUploadData(SystemResult systemResult)
			: base(systemResult)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="headers"></param>
		/// <param name="requestBase"></param>
		public ResponseHeadersUploadData(NameValueCollection headers, RequestBase requestBase)
			: base(headers, requestBase)
		{
		}
	}
}
