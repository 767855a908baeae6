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

        /// <summary>
        /// Marks a node that stands for a folder (or disk) rather than a single item.
        /// </summary>
        public bool IsContainer { get; set; }

        /// <summary>
        /// False hides the node's check box where the tree draws it (UseCustomImages).
        /// </summary>
        public bool CheckboxVisible { get; set; } = true;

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
