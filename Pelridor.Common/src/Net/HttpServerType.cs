namespace Pelridor.Common.Net
{
	/// <summary>
	/// Represents an http server type.
	/// </summary>
	public enum HttpServerType
	{
		/// <summary>
		/// Microsoft IIS http server type.
		/// </summary>
		IIS = 0,
		/// <summary>
		/// Mono http server type.
		/// </summary>
		Mono = 1
	}
}
