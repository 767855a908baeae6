namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents status of data block, which was requested to create/update on the backup server.
	/// </summary>
	public enum DataBlockStatus
	{
		/// <summary>
		/// Backup server has created new data block.
		/// </summary>
		Created,

		/// <summary>
		/// Backup server has updated existing data block.
		/// </summary>
		Updated
	}
}
