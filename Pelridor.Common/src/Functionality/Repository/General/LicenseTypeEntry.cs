namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a license type entry.
	/// </summary>
	public enum LicenseTypeEntry
	{
		/// <summary>
		/// Unknown license type.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Standard license type.
		/// </summary>
		Standard = 1,

		/// <summary>
		/// Advanced license type.
		/// </summary>
		Advanced = 2,

		/// <summary>
		/// Basic license type.
		/// </summary>
		Basic = 3,

		/// <summary>
		/// Soho license type.
		/// </summary>
		Soho = 4
	}

}
