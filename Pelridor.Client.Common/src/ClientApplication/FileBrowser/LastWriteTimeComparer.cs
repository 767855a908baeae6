/*
 * Orders ListView items by the last write time of the ShellItem in each Tag, with directories
 * before files and each group running oldest to newest.
 */
using System.Windows.Forms;
using System.Collections;

namespace Pelridor.Client.ClientApplication.FileBrowser
{
	internal class LastWriteTimeComparer : IComparer
	{
		#region IComparer Members

		int IComparer.Compare(object x, object y)
		{
			ShellItem ix = (ShellItem)((ListViewItem)x).Tag;
			ShellItem iy = (ShellItem)((ListViewItem)y).Tag;

			if (ix.IsFile && !iy.IsFile)
				return 1;
			else if (!ix.IsFile && iy.IsFile)
				return -1;

			// Times are compared only when both items have their info object; otherwise the pair
			// falls through.
			if (ix.IsFile && ix.FileInfo != null && iy.IsFile && iy.FileInfo != null)
			{
				if (ix.FileInfo.LastWriteTime > iy.FileInfo.LastWriteTime)
					return 1;
				else if (ix.FileInfo.LastWriteTime < iy.FileInfo.LastWriteTime)
					return -1;
			}

			if (!ix.IsFile && ix.DirectoryInfo != null && !iy.IsFile && iy.DirectoryInfo != null)
			{
				if (ix.DirectoryInfo.LastWriteTime > iy.DirectoryInfo.LastWriteTime)
					return 1;
				else if (ix.DirectoryInfo.LastWriteTime < iy.DirectoryInfo.LastWriteTime)
					return -1;
			}

			// Reached on equal times or missing info, so the sort may place such pairs in either
			// order.
			return 0;
		}

		#endregion
	}
}
