namespace Pelridor.Client.ClientApplication.Controls
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A tree view of TriStateTreeNode: checking a node checks or unchecks the nodes below it, and
    /// with UseCustomImages the check box is drawn from the state image list (unchecked, checked,
    /// indeterminate indexes).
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

            int x = e.Bounds.X + Indent * node.Level;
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
