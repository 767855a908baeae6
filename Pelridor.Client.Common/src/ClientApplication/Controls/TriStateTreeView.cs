namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A tree view of TriStateTreeNode: checking a node checks or unchecks the nodes below it, and
    /// each node above is then checked exactly when all its children are; with UseCustomImages the
    /// check box is drawn from the state image list (unchecked, checked, indeterminate indexes),
    /// and a node with children gets a plus/minus box.
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        private bool checking;

        public int CheckedImageIndex { get; set; }
        public int UncheckedImageIndex { get; set; }
        public int IndeterminateImageIndex { get; set; }
        public bool UseCustomImages { get; set; }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if (!checking)
            {
                checking = true;
                try
                {
                    setChildren(e.Node.Nodes, e.Node.Checked);
                    setParents(e.Node.Parent);
                }
                finally
                {
                    checking = false;
                }
                Invalidate();
            }
            base.OnAfterCheck(e);
        }

        private static void setChildren(TreeNodeCollection nodes, bool value)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = value;
                setChildren(node.Nodes, value);
            }
        }

        private static void setParents(TreeNode parent)
        {
            for (; parent != null; parent = parent.Parent)
            {
                bool all = true;
                foreach (TreeNode node in parent.Nodes)
                {
                    all &= node.Checked;
                }
                if (parent.Checked == all)
                {
                    return;
                }
                parent.Checked = all;
            }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            TriStateTreeNode node = e.Node as TriStateTreeNode;
            ImageList states = StateImageList ?? ImageList;
            if (!UseCustomImages || node == null || states == null || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                base.OnDrawNode(e);
                return;
            }

            int index = UncheckedImageIndex;
            if (node.CheckState == CheckState.Checked)
            {
                index = CheckedImageIndex;
            }
            else if (node.CheckState == CheckState.Indeterminate)
            {
                index = IndeterminateImageIndex;
            }

            // The box goes where the tree ticks a node on a click: Mono's TreeView hit-tests its check
            // box 6 to 14 px right of (text left - Indent - image width - 3) and draws it 3 px before.
            int x = node.Bounds.Left + 2 - Indent - (ImageList == null ? 0 : ImageList.ImageSize.Width + 3);
            if (node.Nodes.Count > 0)
            {
                // The plus/minus box, where a click opens or closes the node (9 to 15 px left of the check box).
                int middle = e.Bounds.Y + e.Bounds.Height / 2;
                e.Graphics.DrawRectangle(SystemPens.ControlDark, x - 16, middle - 4, 8, 8);
                e.Graphics.DrawLine(SystemPens.ControlText, x - 14, middle, x - 10, middle);
                if (!node.IsExpanded)
                {
                    e.Graphics.DrawLine(SystemPens.ControlText, x - 12, middle - 2, x - 12, middle + 2);
                }
            }
            if (node.CheckboxVisible && index >= 0 && index < states.Images.Count)
            {
                e.Graphics.DrawImage(states.Images[index], x, e.Bounds.Y);
            }
            x += states.ImageSize.Width + 2;
            if (ImageList != null && node.ImageIndex >= 0 && node.ImageIndex < ImageList.Images.Count)
            {
                e.Graphics.DrawImage(ImageList.Images[node.ImageIndex], x, e.Bounds.Y);
                x += ImageList.ImageSize.Width + 2;
            }
            Font font = node.NodeFont ?? Font;
            Size textSize = TextRenderer.MeasureText(node.Text, font);
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            if (selected)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, x, e.Bounds.Y, textSize.Width, e.Bounds.Height);
            }
            TextRenderer.DrawText(e.Graphics, node.Text, font, new Point(x, e.Bounds.Y),
                selected ? SystemColors.HighlightText : (node.ForeColor.IsEmpty ? ForeColor : node.ForeColor));
            base.OnDrawNode(e);
        }
    }
}
