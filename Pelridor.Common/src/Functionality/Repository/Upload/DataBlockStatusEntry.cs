namespace Pelridor.Common.Functionality.Repository.Upload
{
	/// <summary>
	/// Contains all possible data block statuses.
	/// </summary>
	public enum DataBlockStatusEntry
	{
		/// <summary>
		/// Unknown status.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Created status.
		/// </summary>
		Created = 1,

		/// <summary>
		/// Updated status.
		/// </summary>
		Updated = 2,
	}

}
