/*
 * Assigns a number to each kind of service, with some names sharing a value as aliases.
 */
namespace Pelridor.Common.GlobalSettings
{
	/// <summary>
	/// Represents service type.
	/// </summary>
	public enum ServiceType
	{
		Repository = 0,
		DataStores = 1,
		Management = 2,
		/// <summary>
		/// These aliases share the values 0 and 2, so they compare equal to Repository and
		/// Management.
		/// </summary>
		RepositoryService = Repository,
		ManagementService = Management,
		RepositoryScheduleCall = 3,
		RepositoryServerExt = 4,
		RepositoryManager = 5,
		QNAP_SETTINGS_SERVICE = 6,
		RemotingService = 7,
		Backup = 8
	}
}
