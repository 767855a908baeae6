/*
 * A fixed pair of protocol values, HTTP and HTTPS, each pairing a scheme name with its default
 * port. The private constructors stop other instances from being made, and ToString returns the
 * name for building URL strings.
 */
namespace Pelridor.Common.Net
{
	#region Using
	using Pelridor.Common.Security;
	#endregion
	
	public class Protocol
	{
		private Protocol()
		{
		}
		
		private Protocol(string name, int port)
		{
			this.name = name;
			this.port = port;
		}

		public static readonly Protocol HTTP = new Protocol(Constants.HttpProtocol, Constants.HttpProtocolDefaultPort);

		public static readonly Protocol HTTPS = new Protocol(Constants.HttpsProtocol, Constants.HttpsProtocolDefaultPort);

		/// <summary>
		/// Used in URL uri strings.
		/// </summary>
		private string name;
		
		public int Port
		{
			get
			{
				return this.port;
			}
		}

		/// <summary>
		/// TCP port used.
		/// </summary>
		private int port;
		
		public override string ToString()
		{
			return this.name;
		}
	}
}
