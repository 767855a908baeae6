namespace Pelridor.Common.Storage
{
	/// <summary>
	/// Represents a storage server type.
	/// </summary>
	public enum StorageServerType
	{
		/// <summary>
		/// Microsoft IIS storage server type.
		/// </summary>
		IIS = 0,
		/// <summary>
		/// Mono storage server type.
		/// </summary>
		Mono = 1,
		/// <summary>
		/// Unknown storage server type.
		/// </summary>
		Unknown = 2
	}
}
