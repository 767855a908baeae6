namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
	/// <summary>
	/// One file of a virtual machine in the snapshot, with the display name of its machine.
	/// </summary>
	public class VMPath
	{
		public string MachineName { get; set; }
		public string Path { get; set; }
	}
}
