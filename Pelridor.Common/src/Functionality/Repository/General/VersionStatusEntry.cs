namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a version status entry.
	/// </summary>
	public enum VersionStatusEntry
	{
		/// <summary>
		/// Unknown status.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Verified status.
		/// </summary>
		Verified = 1,

		/// <summary>
		/// Deleted status.
		/// </summary>
		Deleted = 2
	}

}
