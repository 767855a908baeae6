namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents a log level entry.
	/// </summary>
	public enum UserLogLevelEntry
	{
		/// <summary>
		/// Info log level.
		/// </summary>
		Info = 0,

		/// <summary>
		/// Warning log level.
		/// </summary>
		Warning = 1,

		/// <summary>
		/// Error log level.
		/// </summary>
		Error = 2
	}

}
