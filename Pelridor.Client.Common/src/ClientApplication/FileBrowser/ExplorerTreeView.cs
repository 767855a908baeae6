/*
 * Shows a checkable shell folder tree beside a details list of the selected folder's contents, and
 * keeps the folders and files the user has checked as path strings. The tree loads lazily: each
 * folder node with subfolders gets a "PH" child, which TreeView_BeforeExpand replaces with the
 * real subfolders on first expansion. GetPaths merges two sources of checked paths: the filePaths
 * list, filled by SetPaths and by checks in the file list, and the fully checked nodes found by
 * walking the tree. The handlers share the eventFired flag so that expansions, selections and
 * checks made by the code itself do not re-enter them, and code that needs a handler to run clears
 * the flag first. Folder paths carry a trailing backslash and file paths do not, and
 * ShowSelectedFiles rebuilds the summary list after every change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.FileBrowser
{
    /// <summary>
    /// Custom file browser usercontrol. Uses Windows ImageList.
    /// </summary>
    public class ExplorerTreeView : UserControl
    {
        /// <summary>
        /// Holds explicitly chosen paths, either preset through SetPaths (lowercased) or checked in
        /// the file list; folders end with a backslash and files don't. Entries under a node are
        /// dropped when that node is unchecked.
        /// </summary>
        private List<string> filePaths;             // The checked paths
        private TreeNode selectedNode = null;       // Last selected TreeNode
        /// <summary>
        /// Re-entrancy guard: while it is true, the AfterSelect, BeforeExpand, BeforeCollapse and
        /// ItemCheck handlers return at once. Each handler sets it on entry and clears it on exit.
        /// </summary>
        private bool eventFired;                    // Use to control event handling
        /// <summary>
        /// Comparer for filesView, swapped by filesView_ColumnClick and reapplied after every
        /// refill, so the chosen sort order survives folder changes.
        /// </summary>
        private IComparer sorter = new DisplayNameComparer();

        private IContainer components;
        private ListView filesView;
        private TriStateTreeView treeView;
        private ColumnHeader columnName;
        private ColumnHeader columnSize;
        private ColumnHeader columnCreated;
        private ColumnHeader columnModified;
        private Splitter splitter1;
        private Panel panel1;
        private ListView selectedFList;
        private Panel panel3;
        private Label selectedFLabel;
        private Panel panel2;
        private Splitter splitter2;
        private ColumnHeader seltypeHeader;
        private ColumnHeader selpathHeader;
        private ColumnHeader deleteHeader;
        private ImageList imageList;

        /// <summary>
        /// Initializes a new instance of the ExplorerTreeView control.
        /// </summary>
        public ExplorerTreeView()
        {
            InitializeComponent();
            // Sets up the image lists on both native controls before any node is created, because
            // nodes and items take their ImageIndex from ShellItem.IconIndex.
            SystemImageList.InitImageList();
            SystemImageList.SetLVImageList(filesView.Handle);
            SystemImageList.SetTVImageList(treeView.Handle);
            // Runs before the handlers below are attached, so expanding the root inside it does
            // not reach TreeView_BeforeExpand; the root's children are added directly instead.
            this.LoadRootTreeNodes();

            // Attach event handlers
            treeView.AfterSelect += new TreeViewEventHandler(TreeView_AfterSelect);
            treeView.BeforeExpand += new TreeViewCancelEventHandler(TreeView_BeforeExpand);
            treeView.BeforeCollapse += new TreeViewCancelEventHandler(TreeView_BeforeCollapse);
            treeView.NodeCheckedChange += new NodeCheckedChangeDelegate(TreeView_NodeCheckedChange);
            filesView.ItemCheck += new ItemCheckEventHandler(FilesView_ItemCheck);

            filePaths = new List<string>();
        }

        /// <summary>
        /// Get the checked paths. Contains Folders(+ "\") and Files(- "\")
        /// </summary>
        /// <returns>An array containing the checked paths</returns>
        
        public string[] GetPaths()
        {
            // Starts from the explicit paths and appends the fully checked folders from the tree
            // walk, skipping exact duplicates. Example: filePaths {C:\Docs\a.txt} plus a fully
            // checked C:\Music node gives {C:\Docs\a.txt, C:\Music\}.
            List<string> paths = new List<string>(filePaths);
            foreach (string path in GetPaths(treeView.Nodes[0]))
            {
                if (!paths.Contains(path)) paths.Add(path);
            }
            return paths.ToArray();
        }

        /// <summary>
        /// Sets the ExplorerTreeView in checked state according to the paths provided.
        /// </summary>
        /// <param name="paths">Paths to be set. Does not support relative path "..\".
        /// Files are not found within folders that are not checked.</param>
        public void SetPaths(string[] paths)
        {
            // The flag stays true for the whole method, so the checks, expansions and refreshes
            // done here run no handlers. It is dropped only around FindNode, which needs
            // TreeView_BeforeExpand to fill placeholder nodes on the way down.
            eventFired = true;
            // The search starts under the root's first child. FindNode descends from there through
            // each node whose path is a prefix of the searched path.
            TreeNode node = treeView.Nodes[0].Nodes[0];
            foreach (string p in paths)
            {
                // Paths are lowercased before matching, and they are stored in filePaths in that
                // form.
                string path = p.ToLower();
                eventFired = false;
                TreeNode tempNode = FindNode(node, path);
                eventFired = true;
                // If found, set it as checked
                if (tempNode != null && tempNode.Tag != null)
                {
                    // A folder path ends with a backslash and matches the node's own path plus
                    // one. Any other path, such as a file, resolves only to the deepest node whose
                    // path is a prefix of it.
                    ShellItem item = (ShellItem)tempNode.Tag;

                    // If currently selected
                    if (path.Equals(item.Path + "\\"))
                    {
                        if (!tempNode.Checked) treeView.NodeMouse(tempNode);
                    }

                    // Check it
                    else if (!tempNode.Checked)
                    {
                        // A partial match gets state image 2, which GetPaths reads as partly
                        // checked. The tree walk then descends into the node instead of listing
                        // the whole folder, and the exact path still comes from filePaths.
                        treeView.NodeMouse(tempNode, false);
                        tempNode.StateImageIndex = 2;
                    }

                    // Expand nodes to found node
                    ExpandToRoot(tempNode);

                    // Add path to filePaths
                    filePaths.Add(path);
                }
            }

            // Scrolls the tree back to its root after the expansions made for each found path.
            if (treeView.Nodes[0] != null) 
                treeView.Nodes[0].EnsureVisible();
            // Rebuilds the summary list once, after all paths are applied.
            ShowSelectedFiles();
            eventFired = false;
        }

        /// <summary>
        /// Expands node and its parents if not already expanded.
        /// </summary>
        /// <param name="node">The node to expand.</param>
        private void ExpandToRoot(TreeNode node)
        {
            // Called from SetPaths while eventFired is true, so BeforeExpand returns at once here.
            // The nodes along the path were already filled by FindNode.
            if (!node.IsExpanded) node.Expand();

            // The recursion stops at the root, whose Parent is null.
            if (node.Parent != null) ExpandToRoot(node.Parent);
        }

        /// <summary>
        /// Finds the node that matches the provided file or folder path.
        /// </summary>
        /// <param name="parentNode">Node to start search from.</param>
        /// <param name="path">Searched path.</param>
        /// <returns>A TreeNode matching the path or null if not found.</returns>
        private TreeNode FindNode(TreeNode parentNode, string path)
        {
            try
            {
                // Fills parentNode by calling the expand handler directly before its children are
                // inspected. It only loads when the node is the root or still holds its "PH"
                // child. Any exception while loading ends the search with null.
                this.TreeView_BeforeExpand(treeView,
                    new TreeViewCancelEventArgs(parentNode, false, TreeViewAction.Expand));
            }
            catch {
                return null; 
            }
            
            if (parentNode.Nodes == null) return null;
            foreach (TreeNode n in parentNode.Nodes)
            {
                ShellItem item = (ShellItem)n.Tag;
                // Descends into the first child whose path is a prefix of the searched path and
                // returns the deepest match. Example: searching C:\Docs\a.txt from the C:\ node
                // yields C:\Docs when Docs has no subfolder matching further.
                if (path.StartsWith(item.Path) && (path.Length == item.Path.Length
                    || item.Path.EndsWith("\\") || path[item.Path.Length] == '\\'))
                {
                    TreeNode tempNode = FindNode(n, path);
                    if (tempNode != null) return tempNode;

                    return n;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the node that matches the provided file or folder path. Searches
        /// though all nodes of the root's first node (the computer node).
        /// </summary>
        /// <param name="parentNode">Node to start search from.</param>
        /// <param name="path">Searched path.</param>
        /// <returns>A TreeNode matching the path or null if not found.</returns>
        private TreeNode FindNode2(TreeNode parentNode, string path)
        {
            // Uses the same descent as FindNode, but it never expands or loads anything, so it
            // finds only nodes already in the tree. Untagged "PH" placeholders are skipped by the
            // null check.
            if (parentNode.Nodes == null) return null;
            foreach (TreeNode n in parentNode.Nodes)
            {
                ShellItem item = (ShellItem)n.Tag;
                if (item != null && path.StartsWith(item.Path))
                {
                    TreeNode tempNode = FindNode2(n, path);
                    if (tempNode != null) return tempNode;

                    return n;
                }
            }

            return null;
        }

        /// <summary>
        /// Clears the tree view.
        /// </summary>
        public void ClearTree()
        {
            // Disposes the ShellItem of every node, depth first, before the nodes are dropped;
            // after that the tree view control itself is disposed.
            if (treeView.Nodes != null && treeView.Nodes.Count > 0)
            {
                foreach (TreeNode node in treeView.Nodes)
                {
                    FreeNode(node);
                }
            }

            treeView.Nodes.Clear();
            treeView.Dispose();
        }

        private void FreeNode(TreeNode node)
        {
            // "PH" placeholders have no ShellItem tag and are passed over, while their siblings
            // and subtrees are still freed.
            if (node.Tag is ShellItem) ((ShellItem)node.Tag).Dispose();

            if (node.Nodes != null && node.Nodes.Count > 0)
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    FreeNode(subNode);
                }
            }
        }

        #region Helpers

        // Like the public GetPaths(), but only takes the checked paths of
        // all visible nodes.
        private string[] GetPaths(TreeNode parentNode)
        {
            // State image 1 marks a fully checked node, which is listed as one folder path with a
            // trailing backslash and is not descended into. State image 2 marks a partly checked
            // node, whose children are searched recursively. Unchecked nodes and untagged
            // placeholders add nothing.
            List<string> paths = new List<string>();
            foreach (TreeNode n in parentNode.Nodes)
            {
                if (n.Checked && n.Tag != null)
                {
                    // If current node has all of its content checked.
                    if (n.StateImageIndex == 1)
                    {
                        ShellItem item = (ShellItem)n.Tag;
                        paths.Add(item.Path + "\\");
                    }
                    // If current node has some of its content checked.
                    if (n.StateImageIndex == 2)
                    {
                        // A partly checked node with no loaded children adds nothing here, so its
                        // content reaches the result only through filePaths.
                        if (n.Nodes.Count > 0)
                        {
                            // Gets the checked children's paths.
                            paths.AddRange(GetPaths(n));
                        }
                    }
                }
            }
            return paths.ToArray();
        }


        #endregion
        #region Event handlers


        private void TreeView_NodeCheckedChange(TreeNode node)
        {
            // On uncheck, every explicit path containing the node's path plus a backslash is
            // dropped, which covers the folder itself and everything stored under it. Example:
            // unchecking C:\Docs removes C:\Docs\ and C:\Docs\Sub\a.txt.
            if (!node.Checked && filePaths.Count > 0)
            {
                ShellItem item = (ShellItem)node.Tag;

                int i = 0;
                // The index advances only when nothing was removed, because Remove shifts the next
                // entry into slot i.
                while (i < filePaths.Count)
                {
                    if (filePaths[i].Contains(item.Path + "\\"))
                    {
                        filePaths.Remove(filePaths[i]);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            ShowSelectedFiles();
            // The file list is then rebuilt for the selected folder so its checkboxes match the
            // new state; this is skipped until a folder has been selected.
            if (selectedNode == null) return;
            TreeView_AfterSelect(treeView, 
                new TreeViewEventArgs(selectedNode, TreeViewAction.Unknown));
        }

        // Handles check state changes in filesView
        private void FilesView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Ignores check changes made while another handler holds the flag, for example while
            // TreeView_AfterSelect fills the list.
            if (eventFired) return;
            eventFired = true;
            
            ListViewItem item = filesView.Items[e.Index];
            ShellItem sItem = (ShellItem)item.Tag;

            // If Folder, change node's check state.
            if (!sItem.IsFile)
            {
                // The flag is dropped around Expand so TreeView_BeforeExpand can load the selected
                // node's subfolders, which FindNodeByPath needs in order to find this folder's
                // node.
                eventFired = false;
                selectedNode.Expand();
                eventFired = true;
                   
                TreeNode node = FindNodeByPath(selectedNode, sItem.Path);

                // With no matching node the change stays in the list only, and the flag must be
                // cleared before returning.
                if (node == null)
                {
                    eventFired = false;
                    return;
                }
                
                // Unchecks current node ...
                if (node.Checked && e.NewValue == CheckState.Checked)
                {
                    // NodeMouse is treated as a toggle here. A checked folder ticked in the list
                    // is toggled off and then back on below, so it ends fully checked. An
                    // unchecked folder that is ticked is toggled once below, and a checked folder
                    // that is unticked is toggled off below.
                    node.StateImageIndex = 0; // To clear "partial" state image
                    treeView.NodeMouse(node); // and uncheck current node
                }

                // Checks current node...
                if (node.Checked || e.NewValue != CheckState.Unchecked)
                {
                    treeView.NodeMouse(node); // and check current node
                }

                // Remove unchecked paths.
                if (e.NewValue == CheckState.Unchecked)
                {
                    // Also drops the folder's explicit entry, which may have come from SetPaths or
                    // an earlier list check.
                    filePaths.Remove(sItem.Path + "\\");
                }
            }
            else
            {
                // Files have no tree nodes, so their checked state lives only in filePaths.
                string path = ((ShellItem)item.Tag).Path;

                // If File, add or remove from filePaths
                if (e.NewValue == CheckState.Checked)
                {
                    if (!filePaths.Contains(path)) filePaths.Add(path);
                }
                // Remove unchecked
                else if (filePaths.Contains(path)) 
                {
                    filePaths.Remove(path);
                }
                // Uncheck all items except unchecked
                else
                {
                    // Reached when a file is unticked that was not explicit, which means it showed
                    // as checked because its folder was. The remaining files and all folders of
                    // the list are then added to filePaths so they stay chosen.
                    foreach (ListViewItem i in filesView.Items)
                    {
                        ShellItem s = (ShellItem)i.Tag;
                        // Keep folder state in mind, and ignore the unchecked state
                        // of the unchecked path. (We're unchecking it after all)

                        if (s.IsFile && !s.Path.Equals(path) && !filePaths.Contains(s.Path))
                            filePaths.Add(s.Path);

                        if (!s.IsFile && !filePaths.Contains(s.Path + "\\")) 
                            filePaths.Add(s.Path + "\\");
                    }
                }
            }

            // Marks the selected node and every ancestor as partly checked (image 2), so GetPaths
            // descends through them to the explicit paths below. GetPaths still skips any of them
            // that is not Checked.
            TreeNode tempNode = selectedNode;
            while (tempNode != null)
            {
                tempNode.StateImageIndex = 2;
                tempNode = tempNode.Parent;
            }
            treeView.Refresh();
            eventFired = false;
            ShowSelectedFiles();
        }


        // Update the selected files list
        private void ShowSelectedFiles()
        {
            // Rebuilt from scratch on each call from the merged GetPaths result.
            selectedFList.Items.Clear();
            string[] paths = GetPaths();

            // Show folders first
            int folderpos = 0;
            foreach (string path in paths)
            {
                ListViewItem newitem = new ListViewItem();
                // The item's own text stays empty and imageList's image fills the first column.
                // The type and path become sub-items 1 and 2, and selectedFList_MouseClick reads
                // the path back from sub-item 2.
                newitem.ImageIndex = 0;
                if (path.EndsWith(@"\"))
                {
                    newitem.SubItems.Add(AppResources.FOLDER);
                    newitem.SubItems.Add(path);
                    // Folders are inserted at a running index, so they stay ahead of the files in
                    // their original order, while files are appended. Example: {a.txt, C:\X\,
                    // b.txt, C:\Y\} shows as C:\X\, C:\Y\, a.txt, b.txt.
                    selectedFList.Items.Insert(folderpos++, newitem);
                }
                else
                {
                    newitem.SubItems.Add(AppResources.FILE);
                    newitem.SubItems.Add(path);
                    selectedFList.Items.Add(newitem);
                }
            }
        }

        private void TreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (eventFired) return;
            eventFired = true;
            // Level 0 is the single root node, which is kept from collapsing while the flag is
            // clear.
            if (e.Node.Level == 0) e.Cancel = true;
            eventFired = false;
        }

        /// <summary>
        /// Event handler for tree view expand. Populates
        /// the expanded node with its sub folders.
        /// </summary>
        private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (eventFired) return;
            eventFired = true;
            // The root always reloads, and other nodes load only while they still hold the "PH"
            // child. Each folder is therefore read once, and later expansions keep the nodes that
            // exist.
            if (e.Node.Level == 0 || 
                (e.Node.Nodes.Count > 0 && e.Node.Nodes[0].Text.Equals("PH")))
            {
                e.Node.Nodes.Clear();  // Clear placeholder
            }
            else
            {
                eventFired = false;
                return;
            }

            ShellItem shellItem = (ShellItem)e.Node.Tag;
            List<ShellItem> items = shellItem.GetSubFolders(false);
            foreach (ShellItem item in items)
            {
                TreeNode node = new TreeNode();
                node.Text = item.DisplayName;
                node.ImageIndex = item.IconIndex;
                node.SelectedImageIndex = item.IconIndex;
                node.Tag = item;
                // Folders with subfolders get a "PH" child so the tree shows an expand button
                // before anything is loaded.
                if (item.IsFolder && item.HasSubFolder)
                {
                    node.Nodes.Add("PH");
                }

                // Hidden or system folders are left out unless no settings are loaded or the
                // settings allow them. Items without DirectoryInfo are always added.
                if (Cache.Instance.UserSettings == null || Cache.Instance.UserSettings.ShowHiddenAndSystemFiles ||
                       item.DirectoryInfo == null ||
                      ((item.DirectoryInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && 
                       (item.DirectoryInfo.Attributes & FileAttributes.System) != FileAttributes.System))
                    e.Node.Nodes.Add(node);
            }
            eventFired = false;
        }

        /// <summary>
        /// Event handler for selecting a tree view node. Populates
        /// the files list with the node's contents.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Also called directly by NodeCheckedChange and selectedFList_MouseClick to refresh
            // the list after a change. Each call reads the node's content from the shell again and
            // rebuilds every item.
            if (eventFired)  return;
            eventFired = true;

            filesView.Items.Clear();

            ShellItem shellItem = (ShellItem)e.Node.Tag;
            List<ShellItem> items = shellItem.GetSubFolders(true);

            // First add folders & files, and populate lists
            foreach (ShellItem item in items)
            {
                // Add ListViewItem
                ListViewItem myItem = new ListViewItem();
                myItem.Text = item.DisplayName;
                if (item.FileInfo != null)
                {
                    // Sub-items fill the size, then creation and last-write time, in that order,
                    // for both files and folders.
                    myItem.SubItems.Add(Utils.SizeToHumanReadable(item.FileInfo.Length));
                    myItem.SubItems.Add(item.FileInfo.CreationTime.ToShortDateString() + " "
                                        + item.FileInfo.CreationTime.ToShortTimeString());
                    myItem.SubItems.Add(item.FileInfo.LastWriteTime.ToShortDateString() + " "
                                        + item.FileInfo.LastWriteTime.ToShortTimeString());
                }
                if (item.DirectoryInfo != null)
                {
                    myItem.SubItems.Add(""); // The folder doesn't have a static file size
                    myItem.SubItems.Add(item.DirectoryInfo.CreationTime.ToShortDateString() + " "
                                        + item.DirectoryInfo.CreationTime.ToShortTimeString());
                    myItem.SubItems.Add(item.DirectoryInfo.LastWriteTime.ToShortDateString() + " "
                                        + item.DirectoryInfo.LastWriteTime.ToShortTimeString());
                }
                myItem.ImageIndex = item.IconIndex;
                myItem.Tag = item;

                // Check as checked if any node is checked currently or
                // if the node has a check state from the above check state loops
                // and it is not partially checked or the node is in the filePaths 
                // stash.
                if (e.Node.Checked && e.Node.StateImageIndex != 2)
                {
                    myItem.Checked = true;
                }
                else
                {
                    TreeNode node = FindNodeByPath(e.Node, item.Path);
                    if (node != null)
                    {
                        if (node.StateImageIndex != 2)
                        {
                            myItem.Checked = node.Checked;
                        }
                    }
                }

                // Check folders and files:
                if (!item.IsFile && filePaths.Contains(item.Path + "\\"))
                {
                    myItem.Checked = true;
                }
                if (item.IsFile && filePaths.Contains(item.Path))
                {
                    myItem.Checked = true;
                }

                // Applies the same hidden/system filter as the tree, to both the file and the
                // folder info of the item.
                if (Cache.Instance.UserSettings == null ||Cache.Instance.UserSettings.ShowHiddenAndSystemFiles ||
                      ((item.FileInfo == null ||
                       ((item.FileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && 
                        (item.FileInfo.Attributes & FileAttributes.System) != FileAttributes.System))) &&
                       ((item.DirectoryInfo == null ||
                       ((item.DirectoryInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && 
                        (item.DirectoryInfo.Attributes & FileAttributes.System) != FileAttributes.System))))
                    filesView.Items.Add(myItem);
            }
            filesView.ListViewItemSorter = sorter;
            filesView.Sort();

            // Remembered so that later check changes and removals can rebuild this list.
            selectedNode = e.Node;
            treeView.Refresh();
            eventFired = false;
        }

        // Finds a specific tree node by path
        private TreeNode FindNodeByPath(TreeNode parentNode, string path)
        {
            // Looks only at the node itself and its direct children, never deeper. parentNode must
            // carry a ShellItem, while untagged children are skipped.
            if (((ShellItem)parentNode.Tag).Path.Equals(path)) return parentNode;
            foreach (TreeNode n in parentNode.Nodes)
            {
                if (n.Tag != null && ((ShellItem)n.Tag).Path.Equals(path))
                    return n;
            }
            return null;
        }

        /// <summary>
        ///  Loads all the root nodes in the tree view (i.e. all
        ///  Windows specific tree nodes like Root, Desktop and My Computer
        /// </summary>
        private void LoadRootTreeNodes()
        {
            // Get Root
            ShellItem root = new ShellItem();
            // The parameterless ShellItem is the root node. Its children become level 1 nodes that
            // are added at once, each with a placeholder if it has subfolders.
            TreeNode node1 = new TreeNode();
            node1.Text = root.DisplayName;
            node1.ImageIndex = root.IconIndex;
            node1.SelectedImageIndex = root.IconIndex;
            node1.Tag = root;

            // Load immediate sub folders, like Desktop, My Computer, 
            // My Network Places and Recycle Bin
            List<ShellItem> items = root.GetSubFolders(false);
            foreach (ShellItem item in items)
            {
                TreeNode node = new TreeNode();
                node.Text = item.DisplayName;
                node.ImageIndex = item.IconIndex;
                node.SelectedImageIndex = item.IconIndex;
                node.Tag = item;
                if (item.IsFolder && item.HasSubFolder)
                {
                    node.Nodes.Add("PH");
                }
                node1.Nodes.Add(node);
            }

            // Add to tree view
            treeView.Nodes.Clear();
            treeView.Nodes.Add(node1);

            // Expand root node
            node1.Expand();
        }

        #endregion
        #region ListView & Selected lists

        private void filesView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Indexes follow the column order set in InitializeComponent, and any other index
            // keeps the current sorter.
            switch (e.Column)
            {
            case 0: // File or Folder name
                sorter = new DisplayNameComparer();
                break;
            case 1: // Filesize
                sorter = new SizeComparer();
                break;
            case 2: // Creation time
                sorter = new CreationTimeComparer();
                break;
            case 3: // Last modified
                sorter = new LastWriteTimeComparer();
                break;
            }
            filesView.ListViewItemSorter = sorter;
            filesView.Sort();
        }

        private void selectedFList_MouseClick(object sender, MouseEventArgs e)
        {
            // The clicked row is removed first, and its path sub-item decides what else is undone.
            ListViewItem item = selectedFList.GetItemAt(e.X, e.Y);
            selectedFList.Items.Remove(item);
            string path = item.SubItems[2].Text;
            if (path.EndsWith("\\"))
            {
                // The trailing backslash is cut so the path matches ShellItem.Path. FindNode2
                // searches only loaded nodes, so nothing is expanded by the lookup.
                TreeNode n = FindNode2(treeView.Nodes[0], path.Substring(0, path.Length - 1));
                treeView.NodeMouse(n);
            }
            // The explicit entry is removed too, for a folder as well as for a file.
            filePaths.Remove(path);

            // Rebuilds the file list so a file unticked from the summary also shows unchecked
            // there.
            if (selectedNode == null) return;
            TreeView_AfterSelect(treeView, 
                new TreeViewEventArgs(selectedNode, TreeViewAction.Unknown));
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel2 holds the tree, a splitter and the file list, and panel1 holds
        /// the summary list under a label panel. Sizes, texts and docking come from the resource
        /// file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExplorerTreeView));
            this.filesView = new ListView();
            this.columnName = new ColumnHeader();
            this.columnSize = new ColumnHeader();
            this.columnCreated = new ColumnHeader();
            this.columnModified = new ColumnHeader();
            this.splitter1 = new Splitter();
            this.panel1 = new Panel();
            this.selectedFList = new ListView();
            this.deleteHeader = new ColumnHeader();
            this.seltypeHeader = new ColumnHeader();
            this.selpathHeader = new ColumnHeader();
            this.imageList = new ImageList(this.components);
            this.panel3 = new Panel();
            this.selectedFLabel = new Label();
            this.panel2 = new Panel();
            this.splitter2 = new Splitter();
            this.treeView = new TriStateTreeView();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // filesView
            // 
            this.filesView.Activation = ItemActivation.OneClick;
            this.filesView.CheckBoxes = true;
            this.filesView.Columns.AddRange(new ColumnHeader[] {
                this.columnName,
                this.columnSize,
                this.columnCreated,
                this.columnModified});
            this.filesView.Cursor = Cursors.Hand;
            resources.ApplyResources(this.filesView, "filesView");
            this.filesView.FullRowSelect = true;
            this.filesView.Name = "filesView";
            this.filesView.UseCompatibleStateImageBehavior = false;
            this.filesView.View = View.Details;
            this.filesView.ColumnClick += new ColumnClickEventHandler(this.filesView_ColumnClick);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            // 
            // columnSize
            // 
            resources.ApplyResources(this.columnSize, "columnSize");
            // 
            // columnCreated
            // 
            resources.ApplyResources(this.columnCreated, "columnCreated");
            // 
            // columnModified
            // 
            resources.ApplyResources(this.columnModified, "columnModified");
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.selectedFList);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // selectedFList
            // 
            this.selectedFList.Activation = ItemActivation.OneClick;
            this.selectedFList.Columns.AddRange(new ColumnHeader[] {
                this.deleteHeader,
                this.seltypeHeader,
                this.selpathHeader});
            resources.ApplyResources(this.selectedFList, "selectedFList");
            this.selectedFList.HideSelection = false;
            this.selectedFList.MultiSelect = false;
            this.selectedFList.Name = "selectedFList";
            this.selectedFList.SmallImageList = this.imageList;
            this.selectedFList.UseCompatibleStateImageBehavior = false;
            this.selectedFList.View = View.Details;
            this.selectedFList.MouseClick += new MouseEventHandler(this.selectedFList_MouseClick);
            // 
            // deleteHeader
            // 
            resources.ApplyResources(this.deleteHeader, "deleteHeader");
            // 
            // seltypeHeader
            // 
            resources.ApplyResources(this.seltypeHeader, "seltypeHeader");
            // 
            // selpathHeader
            // 
            resources.ApplyResources(this.selpathHeader, "selpathHeader");
            // 
            // imageList
            // 
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "del4.png");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.selectedFLabel);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // selectedFLabel
            // 
            resources.ApplyResources(this.selectedFLabel, "selectedFLabel");
            this.selectedFLabel.Name = "selectedFLabel";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitter2);
            this.panel2.Controls.Add(this.filesView);
            this.panel2.Controls.Add(this.treeView);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // treeView
            // 
            this.treeView.CheckBoxes = true;
            this.treeView.Cursor = Cursors.Hand;
            resources.ApplyResources(this.treeView, "treeView");
            this.treeView.HideSelection = false;
            this.treeView.HotTracking = true;
            this.treeView.Name = "treeView";
            // 
            // ExplorerTreeView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Name = "ExplorerTreeView";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
