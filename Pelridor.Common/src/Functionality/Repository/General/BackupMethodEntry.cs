namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a backup method of data entry.
	/// </summary>
	public enum BackupMethodEntry
	{
		/// <summary>
		/// Unknown backup.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Regular backup.
		/// </summary>
		Regular = 1,

		/// <summary>
		/// Partial backup.
		/// </summary>
		Partial = 2,

		/// <summary>
		/// Partial differential backup.
		/// </summary>
		PartialDifferential = 3,

		/// <summary>
		/// Partial incremental backup.
		/// </summary>
		PartialIncremental = 4
	}

}
