using System;
using System.Net;

using Pelridor.Common.GlobalSettings;

namespace Pelridor.Common.Net
{
	/// <summary>
	/// Address of a service of the management server: protocol (with "://"), host, port and the service's path.
	/// </summary>
	public class ManagementURL
	{
		public static readonly int httpDefaultPort = Constants.HttpProtocolDefaultPort;
		public static readonly int httpsDefaultPort = Constants.HttpsProtocolDefaultPort;

		private readonly ServiceType serviceType;

		/// <summary>
		/// From a protocol ("http://", "https" …) or, when the first text is no protocol, a host name followed by
		/// the repository port; then the port of the service.
		/// </summary>
		public ManagementURL(string protocolOrHost, string hostOrPort, int port, ServiceType serviceType)
		{
			string protocol = protocolOrHost.ToLowerInvariant().TrimEnd(':', '/');
			if (protocol == Constants.HttpProtocol || protocol == Constants.HttpsProtocol)
			{
				Protocol = protocol + Uri.SchemeDelimiter;
				Host = hostOrPort;
			}
			else
			{
				Protocol = Constants.HttpProtocol + Uri.SchemeDelimiter;
				Host = protocolOrHost;
			}
			Port = port;
			this.serviceType = serviceType;
			URL = Protocol + Host + ":" + Port + "/" + Services.GetRelativeUri(serviceType);
		}

		public ManagementURL(string url)
		{
			URL = url;
			Uri uri;
			if (Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				Protocol = uri.Scheme + Uri.SchemeDelimiter;
				Host = uri.Host;
				Port = uri.Port;
			}
		}

		/// <summary>
		/// The address of the service on a server given as host, host:port or a full address.
		/// </summary>
		public static string GenerateManagementURLLocal(string server, ServiceType serviceType)
		{
			if (!server.Contains(Uri.SchemeDelimiter))
			{
				server = Constants.HttpProtocol + Uri.SchemeDelimiter + server;
			}
			Uri uri = new Uri(server);
			return new ManagementURL(uri.Scheme, uri.Host, uri.Port, serviceType).URL;
		}

		/// <summary>
		/// True when the service answers its status request.
		/// </summary>
		public static bool GetServiceStatus(string url)
		{
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UriUtil.GetUri(new Uri(url), "getStatus"));
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					return response.StatusCode == HttpStatusCode.OK;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// The web socket address of the same host and port.
		/// </summary>
		public string GenerateWebSocketURL()
		{
			string scheme = Protocol == Constants.HttpsProtocol + Uri.SchemeDelimiter ? "wss" : "ws";
			return scheme + Uri.SchemeDelimiter + Host + ":" + Port + "/" + Services.GetRelativeUri(serviceType);
		}

		public bool IsURLCorrect
		{
			get { return Uri.IsWellFormedUriString(URL, UriKind.Absolute); }
		}

		public bool IsServiceStatusOK
		{
			get { return IsURLCorrect && GetServiceStatus(URL); }
		}

		public string URL { get; private set; }
		public string Protocol { get; private set; }
		public string Host { get; private set; }
		public int Port { get; private set; }
	}
}
