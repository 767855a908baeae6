namespace Pelridor.Client.ClientApplication.MonoFileBrowser
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using NLog;

    /// <summary>
    /// A tree of the local folders and files with check boxes, loaded a level at a time as nodes
    /// are expanded. Paths holds the checked paths; PathsChanged tells when the user changed them.
    /// </summary>
    public class monofileTreeView : UserControl
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public delegate void PathsChangedEvent(object sender, object[] args);

        public event PathsChangedEvent PathsChanged;

        private readonly TreeView treeView = new TreeView();
        private readonly List<string> paths = new List<string>();
        private bool loading;

        public monofileTreeView()
        {
            treeView.Dock = DockStyle.Fill;
            treeView.CheckBoxes = true;
            treeView.BeforeExpand += treeView_BeforeExpand;
            treeView.AfterCheck += treeView_AfterCheck;
            Controls.Add(treeView);

            foreach (string root in Directory.GetLogicalDrives())
            {
                treeView.Nodes.Add(createNode(root, root, true));
            }
        }

        public string[] Paths
        {
            get { return paths.ToArray(); }
            set
            {
                paths.Clear();
                if (value != null)
                {
                    paths.AddRange(value);
                }
                loading = true;
                try
                {
                    markChecked(treeView.Nodes);
                }
                finally
                {
                    loading = false;
                }
            }
        }

        private TreeNode createNode(string text, string path, bool isDirectory)
        {
            TreeNode node = new TreeNode(text);
            node.Tag = path;
            node.Checked = paths.Contains(path);
            if (isDirectory)
            {
                // A placeholder child makes the node expandable until its content is read.
                node.Nodes.Add(new TreeNode());
            }
            return node;
        }

        private void markChecked(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag != null)
                {
                    node.Checked = paths.Contains((string)node.Tag);
                    markChecked(node.Nodes);
                }
            }
        }

        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null)
            {
                return;
            }
            string path = (string)e.Node.Tag;
            loading = true;
            treeView.BeginUpdate();
            try
            {
                e.Node.Nodes.Clear();
                foreach (string directory in Directory.GetDirectories(path))
                {
                    e.Node.Nodes.Add(createNode(Path.GetFileName(directory), directory, true));
                }
                foreach (string file in Directory.GetFiles(path))
                {
                    e.Node.Nodes.Add(createNode(Path.GetFileName(file), file, false));
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(path, ex);
            }
            finally
            {
                treeView.EndUpdate();
                loading = false;
            }
        }

        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (loading || e.Node.Tag == null)
            {
                return;
            }
            string path = (string)e.Node.Tag;
            paths.Remove(path);
            if (e.Node.Checked)
            {
                paths.Add(path);
            }
            if (PathsChanged != null)
            {
                PathsChanged(this, new object[] { path, e.Node.Checked });
            }
        }
    }
}
