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
	}
}
