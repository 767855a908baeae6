namespace Pelridor.Common.Functionality.Repository.Upload
{
	/// <summary>
	/// Contains all possible upload task statuses.
	/// </summary>
	public enum UploadTaskStatusEntry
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
		/// Aborted status.
		/// </summary>
		Aborted = 2,

		/// <summary>
		/// Completed status.
		/// </summary>
		Completed = 3
	}

}
