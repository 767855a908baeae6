/*
 * Orders ListView items holding an IVersionInfo in their Tag by version creation date.
 */
using System.Collections;
using System.Windows.Forms;
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.ClientApplication
{
	class IVersionInfoComparer : IComparer
	{
		#region IComparer Members

		int IComparer.Compare(object x, object y)
		{
			IVersionInfo vx = (IVersionInfo)((ListViewItem)x).Tag;
			IVersionInfo vy = (IVersionInfo)((ListViewItem)y).Tag;

			// The signs are inverted, so the newest version sorts to the top.
			if (vx.VersionCreationDate > vy.VersionCreationDate)
				return -1;
			else if (vx.VersionCreationDate < vy.VersionCreationDate)
				return 1;
			else
				return 0;
		}

		#endregion
	}
}
