using System.Collections.Generic;

namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
	/// <summary>
	/// Orders machine files by the length of their path, shortest first.
	/// </summary>
	public class LengthComparer : IComparer<VMPath>
	{
		public int Compare(VMPath x, VMPath y)
		{
			return x.Path.Length.CompareTo(y.Path.Length);
		}
	}
}
