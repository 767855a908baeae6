namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a compression method of data entry.
	/// </summary>
	public enum CompressionMethodEntry
	{
		/// <summary>
		/// Unknown compression.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// No compression.
		/// </summary>
		None = 1,

		/// <summary>
		/// Deflate compression.
		/// </summary>
		Deflate = 2,

		/// <summary>
		/// Deflate64 compression.
		/// </summary>
		Deflate64 = 3,
		Zlib = 4,
		LZ4 = 5
	}

}
