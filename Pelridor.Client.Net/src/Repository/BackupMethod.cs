namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents backup methods which can be used to create file versions.
	/// </summary>
	public enum BackupMethod
	{
		/// <summary>
		/// Regular file version.
		/// </summary>
		Regular,

		/// <summary>
		/// Partial file version (without comparison to one of the other versions).
		/// </summary>
		Partial,

		/// <summary>
		/// Partial differential file version.
		/// </summary>
		PartialDifferential,

		/// <summary>
		/// Partial incremental file version.
		/// </summary>
		PartialIncremental,

		/// <summary>
		/// The names 011 uses for a differential and a regular (compressed) version.
		/// </summary>
		Differential = PartialDifferential,

		Compressed = Regular
	}
}
