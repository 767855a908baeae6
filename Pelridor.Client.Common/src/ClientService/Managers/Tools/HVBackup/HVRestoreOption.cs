namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
	/// <summary>
	/// How a restored virtual machine is brought back (RestoreJob.HVRestoreOption, the index of
	/// the choice in the restore window): imported as a copy with a new id, or registered in place.
	/// </summary>
	public static class HVRestoreOption
	{
		public const int IMPORT = 0;
		public const int REGISTER = 1;
	}
}
