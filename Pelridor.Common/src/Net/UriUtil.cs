namespace Pelridor.Common.Net
{
	using System;

	public static class UriUtil
	{
		public static Uri GetUri(Uri baseUri, string relativeUri)
		{
			string s = baseUri.ToString();
			if (string.IsNullOrEmpty(s) == false)
			{
				if (s[s.Length - 1] != Constants.UnixPathSeparator)
				{
					s += Constants.UnixPathSeparator;
				}
				baseUri = new Uri(s);
			}
			return new Uri(baseUri, relativeUri);
		}

		/// <summary>
		/// Splits a server address, whose scheme, port and path may be left out, into its parts;
		/// protocol stays empty and port 0 where the address does not give them. On failure path
		/// holds the reason.
		/// </summary>
		public static bool ParseURL(string url, out string protocol, out string server, out int port, out bool sslEnabled, out string path)
		{
			protocol = string.Empty;
			server = string.Empty;
			port = 0;
			sslEnabled = false;
			bool hasScheme = url.Contains(Uri.SchemeDelimiter);
			try
			{
				Uri uri = new Uri(hasScheme ? url : Uri.UriSchemeHttp + Uri.SchemeDelimiter + url);
				if (hasScheme)
					protocol = uri.Scheme;
				server = uri.Host;
				if (!uri.IsDefaultPort)
					port = uri.Port;
				sslEnabled = uri.Scheme == Uri.UriSchemeHttps;
				path = uri.AbsolutePath;
				return true;
			}
			catch (UriFormatException e)
			{
				path = e.Message;
				return false;
			}
		}
	}
}
