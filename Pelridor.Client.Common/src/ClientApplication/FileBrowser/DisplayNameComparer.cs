using System.Windows.Forms;
using System.Collections;

namespace Pelridor.Client.ClientApplication.FileBrowser
{
	/// <summary>
	/// Folders always sort before files; names within each group are compared without regard to
	/// case.
	/// </summary>
	internal class DisplayNameComparer : IComparer
	{
		#region IComparer Members

		int IComparer.Compare(object x, object y)
		{
			// Each item's Tag must hold a ShellItem, or the cast throws.
			ShellItem ix = (ShellItem)((ListViewItem)x).Tag;
			ShellItem iy = (ShellItem)((ListViewItem)y).Tag;

			if (ix.IsFile && !iy.IsFile)
				return 1;
			else if (!ix.IsFile && iy.IsFile)
				return -1;
			else
			{
				CaseInsensitiveComparer cic = new CaseInsensitiveComparer();
				return cic.Compare(ix.DisplayName, iy.DisplayName);
			}
		}

		#endregion
	}
}
