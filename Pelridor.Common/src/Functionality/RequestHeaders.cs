using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Pelridor.Common.Net;

namespace Pelridor.Common.Functionality
{
	/// <summary>
	/// Base of the data store requests that travel in HTTP headers (the body carries raw data).
	/// </summary>
	public abstract class RequestHeaders : RequestBase
	{
		/// <summary>
		/// Relative URI of the service
		/// </summary>
		protected abstract string getRelativeUri();

		protected RequestHeaders(string userName, Guid sessionUID)
		{
			UserName = userName;
			SessionUID = sessionUID;
			RequestUID = Guid.NewGuid();
		}

		/// <summary>
		/// Create a request headers object from HTTP headers
		/// </summary>
		protected RequestHeaders(NameValueCollection headers)
		{
			List<string> keys = new List<string>();
			foreach (string key in headers.Keys)
			{
				keys.Add(key);
			}

			UserName = headers[Constants.UserNameHeaderKey];
			SessionUID = new Guid(headers[Constants.SessionUIDHeaderKey]);
			RequestUID = keys.Contains(Constants.RequestUIDHeaderKey) ? new Guid(headers[Constants.RequestUIDHeaderKey]) : Guid.Empty;
		}

		/// <summary>
		/// Fill HTTP header with values
		/// </summary>
		protected override void putHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.UserNameHeaderKey, UserName);
			headers.Add(Constants.SessionUIDHeaderKey, Convert.ToString(SessionUID));
			headers.Add(Constants.RequestUIDHeaderKey, Convert.ToString(RequestUID));
		}

		internal override Uri GetUri(Uri baseUri)
		{
			return UriUtil.GetUri(baseUri, getRelativeUri());
		}

		internal override byte[] HttpContents
		{
			get { return null; }
		}

		public string UserName { get; private set; }
		public Guid SessionUID { get; private set; }
		public Guid RequestUID { get; private set; }
	}

	/// <summary>
	/// Data store request headers that may also carry the token of a briefcase share.
	/// </summary>
	public abstract class RequestHeadersBriefcaseShare : RequestHeaders
	{
		protected RequestHeadersBriefcaseShare(string userName, Guid tokenUID, Guid sessionUID)
			: base(userName, sessionUID)
		{
			TokenUID = tokenUID;
		}

		protected RequestHeadersBriefcaseShare(NameValueCollection headers)
			: base(headers)
		{
			string token = headers[Constants.TokenUIDHeaderKey];
			TokenUID = string.IsNullOrEmpty(token) ? Guid.Empty : new Guid(token);
		}

		protected override void putHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.TokenUIDHeaderKey, Convert.ToString(TokenUID));
			base.putHeaders(headers);
		}

		public Guid TokenUID { get; private set; }
	}
}
