/*
 * Takes a snapshot from a RequestBase of everything needed to send one HTTP call: the full URI
 * built from a base address, the method, content type, body bytes, extra headers and the
 * 100-continue flag. The fields are set only in the constructor and exposed read-only.
 */
namespace Pelridor.Common.Net
{
	#region Using
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Pelridor.Common.Diagnostics;
	using Pelridor.Common.Functionality;
	#endregion

	public class HttpRequest
	{
		Uri uri;
		HttpMethod method;
		HttpContentType contentType;
		byte[] contents;
		NameValueCollection headers;
		bool expect100Continue;
		private HttpRequest()
		{
		}


        public HttpRequest(Uri uri, RequestBase request)
        {
            this.uri = request.GetUri(uri);
            this.method = request.HttpMethod;
            this.contentType = request.HttpContentType;
            this.contents = request.HttpContents;
            this.headers = request.HttpHeaders;
            this.expect100Continue = request.Expect100Continue;
        }

        public Uri Uri
        {
            get
            {
                return this.uri;
            }
        }

        public HttpMethod Method
        {
            get
            {
                return this.method;
            }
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

		/// <summary>
		/// Copies each stored header into the target collection. NameValueCollection.Add appends,
		/// so a key already in the target gains a further value rather than being replaced.
		/// </summary>
		public void PutHeaders(NameValueCollection headers)
		{
			if (0 < this.headers.Count)
			{
				List<string> list = new List<string>();
				foreach (string key in this.headers)
				{
					list.Add(key);
				}
				foreach(string key in list)
				{
					headers.Add(key, this.headers[key]);
				}
			}
		}

		public bool Expect100Continue
		{
			get
			{
				return this.expect100Continue;
			}
		}
		
	}
}
