namespace Pelridor.Common.Net
{
	/// <summary>
	/// Represents an http method.
	/// </summary>
	public enum HttpMethod
	{
		GET = 0,
		POST = 1,
		HEAD = 2,
		OPTIONS = 3,
		PUT = 4,
		DELETE = 5,
		TRACE = 6
	}
}
