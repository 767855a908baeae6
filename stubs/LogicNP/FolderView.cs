// Stand-in for the LogicNP FolderView control (LogicNP.FolderViewControl), which is not served.
// Only the members the client calls: a WinForms tree of the local folders with check boxes whose
// check state the owner decides (the AfterCheck handler changes its selection, and the node is then
// asked again through QueryNodeCheckState). Selecting a folder shows it in the linked FileView.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LogicNP.FolderViewControl
{
    public delegate void FolderViewEventHandler(object sender, FolderViewEventArgs e);
    public delegate void AfterCheckHandler(object sender, FolderViewEventArgs e);
    public delegate void NodeAddHandler(object sender, FolderViewEventArgs e);

    public enum SpecialFolders { Network, RecycleBin, ControlPanel }

    public enum NodeCheckStates { Unchecked, Checked, Disabled }

    public class FolderViewEventArgs : EventArgs
    {
        public FolderViewEventArgs(FOVTreeNode node)
        {
            Node = node;
        }

        public FOVTreeNode Node { get; private set; }
    }

    public class FOVTreeNode : TreeNode
    {
        private NodeCheckStates checkState;

        public FOVTreeNode(string path, string text)
            : base(text)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public bool IsFolder()
        {
            return Directory.Exists(Path);
        }

        // Only file-system folders are shown, so no node is a special folder.
        public bool IsSpecialFolder(SpecialFolders folder)
        {
            return false;
        }

        public void Delete()
        {
            Remove();
        }

        public NodeCheckStates CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                ForeColor = value == NodeCheckStates.Disabled ? SystemColors.GrayText : Color.Empty;
            }
        }
    }

    public class FolderView : UserControl
    {
        private readonly TreeView treeView = new TreeView();

        public event AfterCheckHandler AfterCheck;
        public event NodeAddHandler NodeAdd;
        public event FolderViewEventHandler QueryNodeCheckState;

        public FolderView()
        {
            treeView.Dock = DockStyle.Fill;
            treeView.BeforeExpand += treeView_BeforeExpand;
            treeView.BeforeCheck += treeView_BeforeCheck;
            treeView.AfterSelect += treeView_AfterSelect;
            Controls.Add(treeView);
            foreach (string drive in Directory.GetLogicalDrives())
            {
                addNode(treeView.Nodes, drive, drive);
            }
        }

        public LogicNP.FileViewControl.FileView FileView { get; set; }

        public bool ShowCheckBoxes
        {
            get { return treeView.CheckBoxes; }
            set { treeView.CheckBoxes = value; }
        }

        public bool ShowSpecialFolders { get; set; }

        public TreeNodeCollection Nodes
        {
            get { return treeView.Nodes; }
        }

        private void addNode(TreeNodeCollection nodes, string path, string text)
        {
            FOVTreeNode node = new FOVTreeNode(path, text);
            // A placeholder child makes the node expandable until its folders are read.
            node.Nodes.Add(new TreeNode());
            nodes.Add(node);
            if (NodeAdd != null)
            {
                NodeAdd(this, new FolderViewEventArgs(node));
            }
        }

        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            FOVTreeNode node = (FOVTreeNode)e.Node;
            if (node.Nodes.Count != 1 || node.Nodes[0] is FOVTreeNode)
            {
                return;
            }
            node.Nodes.Clear();
            try
            {
                foreach (string directory in Directory.GetDirectories(node.Path))
                {
                    addNode(node.Nodes, directory, System.IO.Path.GetFileName(directory));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
        }

        private void treeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            // The owner decides the state: the click is reported and the node asked again.
            e.Cancel = true;
            FOVTreeNode node = (FOVTreeNode)e.Node;
            if (node.CheckState == NodeCheckStates.Disabled)
            {
                return;
            }
            BeginInvoke((MethodInvoker)delegate
            {
                if (AfterCheck != null)
                {
                    AfterCheck(this, new FolderViewEventArgs(node));
                }
                if (QueryNodeCheckState != null)
                {
                    QueryNodeCheckState(this, new FolderViewEventArgs(node));
                }
            });
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (FileView != null)
            {
                FileView.CurrentFolder = ((FOVTreeNode)e.Node).Path;
            }
        }
    }
}
