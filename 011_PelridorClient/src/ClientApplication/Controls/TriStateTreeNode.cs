namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// A tree node with a third check state: Indeterminate when it is not checked itself but some
    /// node below it is.
    /// </summary>
    public class TriStateTreeNode : TreeNode
    {
        public TriStateTreeNode()
        {
        }

        public TriStateTreeNode(string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {
        }

        public CheckState CheckState
        {
            get
            {
                if (Checked)
                {
                    return CheckState.Checked;
                }
                return anyChecked(Nodes) ? CheckState.Indeterminate : CheckState.Unchecked;
            }
        }

        private static bool anyChecked(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked || anyChecked(node.Nodes))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
