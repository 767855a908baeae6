/*
 * Delegate that takes a single Windows Forms TreeNode and returns nothing.
 */
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.FileBrowser
{
    public delegate void NodeCheckedChangeDelegate(TreeNode node);
}
