using System;


namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents the interface of the comparison result of the local file and file versions on the backup server.
	/// </summary>
	public interface IComparisonResult
	{
		/// <summary>
		/// Gets the value indicating whether the local file is different from backed up version.
		/// </summary>
		bool IsDifferent { get; }

		/// <summary>
		/// Gets the count of parts which should be uploaded to backup server.
		/// </summary>
		int PartsCount { get; }

		/// <summary>
		/// Gets the backup method which should be used to create new file version on the backup server.
		/// </summary>
		BackupMethod? BackupMethod { get; }

		/// <summary>
		/// Gets the value indicating if version can be duplicated.
		/// </summary>
		bool CanBeDuplicated { get; }

		/// <summary>
		/// Gets the value indicating if version can be copied.
		/// </summary>
		bool CanBeCopied { get; }

		/// <summary>
		/// Gets the UID of the file version which is the base of comparison.
		/// </summary>
		Guid SourceVersionUID { get; }
	}
}
