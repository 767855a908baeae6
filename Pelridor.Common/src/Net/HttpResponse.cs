/*
 * Read-only holder for a received HTTP reply's content type, body bytes and headers.
 * ResponseHeaders.Create passes Headers to the header-collection constructor of the response type.
 */
namespace Pelridor.Common.Net
{
	#region Using
	using System.Collections.Specialized;
	#endregion

	public class HttpResponse
	{
		HttpContentType contentType;
		byte[] contents;
		NameValueCollection headers;

		HttpResponse()
		{
		}

		public HttpResponse(HttpContentType contentType, byte[] contents, NameValueCollection headers)
		{
			this.contentType = contentType;
			this.contents = contents;
			this.headers = headers;
		}

		public HttpContentType ContentType
		{
			get
			{
				return this.contentType;
			}
		}

		public byte[] Contents
		{
			get
			{
				return this.contents;
			}
		}

		public NameValueCollection Headers
		{
			get
			{
				return this.headers;
			}
		}
	}
}
