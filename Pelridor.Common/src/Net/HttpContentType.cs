namespace Pelridor.Common.Net
{
	/// <summary>
	/// Represents an http body content type.
	/// </summary>
	public enum HttpContentType
	{
		/// <summary>
		/// JSON body content.
		/// </summary>
		JSON = 0,
		/// <summary>
		/// XML body content.
		/// </summary>
		XML = 1,
		/// <summary>
		/// Binary body content.
		/// </summary>
		Binary = 2,
		/// <summary>
		/// None body content.
		/// </summary>
		None = 3,
		/// <summary>
		/// Unknown body content.
		/// </summary>
		Unknown = 4,
		Json = JSON,
		Xml = XML,
		MultipartMixed = 5,
	}
}
