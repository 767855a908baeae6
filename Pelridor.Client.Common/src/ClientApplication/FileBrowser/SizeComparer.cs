/*
 * Orders ListView items by the ShellItem in each Tag: directories before files, then files by byte
 * length, smallest first.
 */
using System.Windows.Forms;
using System.Collections;

namespace Pelridor.Client.ClientApplication.FileBrowser
{
	internal class SizeComparer : IComparer
	{
		#region IComparer Members

		int System.Collections.IComparer.Compare(object x, object y)
		{
			ShellItem ix = (ShellItem)((ListViewItem)x).Tag;
			ShellItem iy = (ShellItem)((ListViewItem)y).Tag;

			if (ix.IsFile && !iy.IsFile)
				return 1;
			else if (!ix.IsFile && iy.IsFile)
				return -1;

			if (ix.IsFile && ix.FileInfo != null && iy.IsFile && iy.FileInfo != null)
			{
				if (ix.FileInfo.Length > iy.FileInfo.Length)
					return 1;
				else if (ix.FileInfo.Length < iy.FileInfo.Length)
					return -1;
			}
			// Directories never compare by size, so any two of them, or files without FileInfo,
			// count as equal.
			return 0;
		}

		#endregion
	}
}
