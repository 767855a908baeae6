namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents the file version change type
	/// </summary>
	public enum FileVersionChangeType
	{
		/// <summary>
		/// File version has been created.
		/// </summary>
		Create,

		/// <summary>
		/// File version has been deleted.
		/// </summary>
		Delete
	}
}
