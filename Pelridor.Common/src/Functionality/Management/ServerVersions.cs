namespace Pelridor.Common.Functionality.Management
{
	/// <summary>
	/// Represents server version.
	/// </summary>
	public enum ServerVersions
	{
		/// <summary>
		/// Unknown version.
		/// </summary>
		Version0 = 0,

		/// <summary>
		/// Old version.
		/// </summary>
		Version1 = 1,

		/// <summary>
		/// Current version.
		/// </summary>
		Version2 = 2,

        /// <summary>
        /// Future version.
        /// </summary>
        Version3 = 3
	}

}
