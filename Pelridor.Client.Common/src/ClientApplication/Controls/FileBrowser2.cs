/*
 * Keeps the backup selection as an array of PathItem values and mirrors it into three views: the
 * check boxes of a folder tree, the check boxes of a file list, and a list of chosen paths with a
 * delete column. Every check, uncheck or delete follows the same steps. It builds a new array,
 * normalizes it with RemoveOverlappedPaths, re-derives each check state through GetItemState,
 * refills the chosen-path list and restarts a BackgroundWorker. The worker sums the sizes of paths
 * missing from the snapshot given to SetPaths and reports totals back to the UI thread, where
 * SetupSpaceBar turns them into bar widths and labels. In network mode each chosen share also gets
 * a tab hosting a NetworkFolderView that points back at this control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;
using LogicNP.FolderViewControl;
using LogicNP.FileViewControl;
using System.IO;
using System.Threading;
using Pelridor.Common.Win32;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class FileBrowser2 : System.Windows.Forms.UserControl, IFileBrowser
    {
        /// <summary>
        /// Null at design time and whenever the lookup returns nothing; SetupSpaceBar then returns
        /// at once, so the bar keeps its designed look.
        /// </summary>
        private Pelridor.Client.Common.Entities.AccountInfo accountInfo = null;
        private int backupType = 0; //backupType 0 - local, 1 - network

        /// <summary>
        /// The current selection. Folder entries carry a trailing backslash, and GetItemState,
        /// RemoveOverlappedPaths and GetDirectorySize rely on it to tell folders from files.
        /// </summary>
        private Pelridor.Client.Common.Entities.PathItem[] paths = new Pelridor.Client.Common.Entities.PathItem[0];
        /// <summary>
        /// Baseline set by SetPaths. CalculateUsedSpace measures only entries missing from it, so
        /// items already in the backup set add nothing to the new-space estimate.
        /// </summary>
        private Pelridor.Client.Common.Entities.PathItem[] oldPaths = new Pelridor.Client.Common.Entities.PathItem[0];
        /// <summary>
        /// Running byte total that GetDirectorySize writes on the worker thread. The resize handler
        /// reuses it to redraw the bar without rescanning.
        /// </summary>
        private long calculatedSize = 0;

        /// <summary>
        /// checkedByParentItem marks an item lying under a chosen folder; such items are shown
        /// disabled because the folder already covers them.
        /// </summary>
        private enum ItemState
        {
            checkedItem,
            uncheckedItem,
            checkedByParentItem
        }

        public FileBrowser2()
        {
            InitializeComponent();
            backupType = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            // GetAccountInfo is skipped in the designer so the control can be hosted there without
            // an account.
            if(!DesignMode)
            {
                accountInfo = Forms.Utils.GetAccountInfo();
            }
            
            // A capacity of long.MaxValue is treated as unlimited, so the space bar is hidden.
            if(accountInfo != null && long.MaxValue == accountInfo.Capacity)
            {
                panelSpace.Visible = false;
            }

            fileView.SetColumnWidth("Name", 0, 300);
            // Draws the bar with no new space until the worker first reports.
            SetupSpaceBar(0);
            base.OnLoad(e);
        }
        
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The worker reports into controls on this handle, so it is cancelled and awaited
            // before the handle goes. IsBusy only clears after the completion callback runs on the
            // UI thread, and the DoEvents loop lets that callback run.
            if(backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                while (backgroundWorker1.IsBusy)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }    
            }
            
            backgroundWorker1.Dispose();
            base.OnHandleDestroyed(e);
        }


        #region public
        /// <summary>
        /// Returns the live array, not a copy. Every edit assigns a new array rather than changing
        /// the old one in place.
        /// </summary>
        public PathItem[] GetPaths()
        {
            return paths;
        }

        /// <summary>
        /// Both fields take the same array, making it the baseline, so right after this call
        /// CalculateUsedSpace finds nothing new. RemoveOverlappedPaths then gives paths a fresh
        /// filtered array and leaves oldPaths as the unfiltered input.
        /// </summary>
        public void SetPaths(PathItem[] paths)
        {
            this.oldPaths = paths;
            this.paths = paths;

            RemoveOverlappedPaths();
            FillSelectedView();
        }

        public void ClearTree()
        {
        }
        #endregion

        #region Common event handlers
        /// <summary>
        /// A refill brings fresh list items with no states, so states for both views and the chosen
        /// list are reapplied from paths.
        /// </summary>
        private void fileView_AfterFill(object sender, EventArgs e)
        {
            FileViewItemsState();
            FolderViewItemsState();
            FillSelectedView();
        }

        /// <summary>
        /// Runs before the item's check flips, so Checked is the old state: false means the item is
        /// being added and true means it is being removed. A folder C:\Data is stored as C:\Data\
        /// so that it matches the folder form used everywhere else.
        /// </summary>
        private void fileView_ItemChecking(object sender, FileViewCancelEventArgs e)
        {
            // Paths starting with \\ are left out of the selection by this handler.
            if(e.Item.Path.StartsWith(@"\\"))
            {
                return;
            }
            List<PathItem> myPaths = new List<PathItem>();
            myPaths.AddRange(this.paths);
            if (!e.Item.Checked)
            {
                myPaths.Add(new PathItem(e.Item.Path + ((e.Item.IsFolder() && !e.Item.Path.EndsWith(@"\")) ? @"\" : "")));
            }
            if(e.Item.Checked)
            {
                string removedPath = e.Item.Path + ((e.Item.IsFolder() && !e.Item.Path.EndsWith(@"\")) ? @"\" : "");
                for (int i = 0; i < myPaths.Count; i++)
                {
                    if (myPaths[i].Path.Equals(removedPath, StringComparison.OrdinalIgnoreCase))
                    {
                        myPaths.RemoveAt(i);
                    }
                } 
            }
            // The order matters here. paths is normalized first, then both views take their states
            // from it, then the list is redrawn and the estimate restarted against the final
            // array.
            paths = myPaths.ToArray();
            RemoveOverlappedPaths();
            FileViewItemsState();
            FolderViewItemsState();
            FillSelectedView();
            RunBackgroundWorker();
        }

        /// <summary>
        /// Mirrors fileView_ItemChecking for tree nodes. A node whose Checked is false is appended,
        /// and a node whose Checked is true has its slash-suffixed path removed.
        /// </summary>
        private void folderView_AfterCheck(object sender, FolderViewEventArgs e)
        {
            if (e.Node.Path.StartsWith(@"\\"))
            {
                return;
            }
            List<PathItem> myPaths = new List<PathItem>();
            myPaths.AddRange(this.paths);
            if (!e.Node.Checked)
            {
                myPaths.Add(new PathItem(e.Node.Path + ((e.Node.IsFolder() && !e.Node.Path.EndsWith(@"\")) ? @"\" : "")));
            }
            if (e.Node.Checked)
            {
                string removedPath = e.Node.Path + ((e.Node.IsFolder() && !e.Node.Path.EndsWith(@"\")) ? @"\" : "");
                for (int i = 0; i < myPaths.Count; i++)
                {
                    if (myPaths[i].Path.Equals(removedPath, StringComparison.OrdinalIgnoreCase))
                    {
                        myPaths.RemoveAt(i);
                    }
                }
            }
            paths = myPaths.ToArray();
            RemoveOverlappedPaths();
            FileViewItemsState();
            FolderViewItemsState();
            FillSelectedView();
            RunBackgroundWorker();
        }

        /// <summary>
        /// RunWorkerAsync throws if the worker is busy, so any running estimate is cancelled first.
        /// The loop pumps messages because IsBusy clears only once the completion is processed on
        /// the UI thread.
        /// </summary>
        private void RunBackgroundWorker()
        {
            if(backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                while (backgroundWorker1.IsBusy)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }    
            }
            backgroundWorker1.RunWorkerAsync();
        }

        private void folderView_QueryNodeCheckState(object sender, FolderViewEventArgs e)
        {
            // Answers the tree's query from paths rather than from the node's own stored check.
            FolderViewItemState(e.Node);
        }

        private void folderView_NodeAdd(object sender, FolderViewEventArgs e)
        {
            // Network, Recycle Bin and Control Panel nodes are deleted as soon as they are added,
            // so they can never be chosen.
            if(e.Node.IsSpecialFolder(SpecialFolders.Network) ||
                e.Node.IsSpecialFolder(SpecialFolders.RecycleBin) ||
                e.Node.IsSpecialFolder(SpecialFolders.ControlPanel)
                )
            {
                e.Node.Delete();
                return;
            }
            FolderViewItemState(e.Node);
        }
        #endregion

        private void selectedView_MouseUp(object sender, MouseEventArgs e)
        {
            // Column 0 holds the delete image and column 1 the path, so the clicked subitem
            // decides between removing the entry and navigating to it.
            ListViewHitTestInfo info = selectedView.HitTest(e.Location);
            if (info.Item == null)
            {
                return;
            }

            int columnIndex = info.Item.SubItems.IndexOf(info.SubItem);

            // SubItems[1] is the path text that FillSelectedView added.
            string path = info.Item.SubItems[1].Text;

            // Clears the highlight so the clicked row does not stay selected.
            foreach (ListViewItem item in selectedView.Items)
            {
                item.Selected = false;
            }

            if (columnIndex == 0)
            {
                if (MessageBox.Show(AppResources.CONFIRM_DELETE, AppResources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<PathItem> myPaths = new List<PathItem>();
                    myPaths.AddRange(this.paths);
                    for (int i = 0; i < myPaths.Count; i++)
                    {
                        if (myPaths[i].Path.Equals( path, StringComparison.OrdinalIgnoreCase))
                        {
                            // Entries starting with a backslash are network paths, and their tab
                            // is closed together with the entry.
                            if(myPaths[i].Path.StartsWith(@"\"))
                            {
                                removeNetworkPathItemPage(myPaths[i]);
                            }
                            // Only the first case-insensitive match is removed;
                            // RemoveOverlappedPaths already keeps such duplicates out of paths.
                            myPaths.RemoveAt(i);
                            this.paths = myPaths.ToArray();
                            break;
                        }
                    }
                    FileViewItemsState();
                    FolderViewItemsState();
                    FillSelectedView();
                    RunBackgroundWorker();
                }
            }

            if (columnIndex == 1)
            {
                if(!path.StartsWith(@"\"))
                {
                    // For C:\Data\file.txt the file list opens C:\Data. For a folder entry
                    // C:\Data\ it also opens C:\Data, because the last backslash is the trailing
                    // one.
                    fileView.CurrentFolder = path.Substring(0, path.LastIndexOf(@"\"));
                } else
                {
                    // A network entry is shown by switching to the tab whose Tag holds the same
                    // path.
                    if(backupType == 1)
                    {
                        foreach (TabPage page in tabControl1.TabPages)
                        {
                            if (path.Equals((String)page.Tag, StringComparison.OrdinalIgnoreCase))
                            {
                                tabControl1.SelectedTab = page;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void fileView_DrawItem(object sender, LogicNP.FileViewControl.DrawItemEventArgs e)
        {
            // Disabled items here are those covered by a chosen parent folder; "::" items are also
            // disabled but are excluded. A parent-checked image is painted at 13 by 13 pixels, 4
            // in and 2 down from the item's corner.
            if (e.Item.CheckState == ItemCheckStates.Disabled  && !(e.Item.Path.StartsWith("::")))
            {
                Rectangle rect = e.Item.GetBounds(ItemArea.Entire);
                using (Graphics g = e.GetGraphics())
                {
                    g.DrawImage(AppResources.parentChecked, rect.Left + 4, rect.Top + 2, 13, 13);
                }
            }
        }

        /// <summary>
        /// Makes two passes over paths. The first drops any entry lying under a chosen folder of
        /// the same user. The second keeps only the first of entries equal ignoring case. With
        /// equal users, [C:\A\, C:\A\b.txt, c:\a\] loses C:\A\b.txt in the first pass and c:\a\ in
        /// the second, leaving [C:\A\].
        /// </summary>
        private void RemoveOverlappedPaths()
        {
            // Entries are nulled in the copy while the original is iterated. The Equals test stops
            // a folder from removing itself or its case variants; those are left to the second
            // pass.
            PathItem[] pathCopy = new PathItem[this.paths.Length];
            Array.Copy(paths, pathCopy, this.paths.Length);

            foreach (PathItem pathItem in this.paths)
            {
                if (pathItem.Path.EndsWith(@"\"))
                {
                    for (int i = 0; i < pathCopy.Length; i++)
                    {
                        // User must also match, so the same folder chosen under different accounts
                        // stays as separate entries.
                        if (pathCopy[i] != null && !pathCopy[i].Path.Equals(pathItem.Path, StringComparison.OrdinalIgnoreCase)
                            && pathCopy[i].Path.StartsWith(pathItem.Path, StringComparison.OrdinalIgnoreCase)
                            && pathCopy[i].User == pathItem.User)
                        {
                            pathCopy[i] = null;
                        }
                    }
                }
            }
            List<PathItem> newPaths = new List<PathItem>();
            for (int i = 0; i < pathCopy.Length; i++)
            {
                if (pathCopy[i] != null)
                {
                    newPaths.Add(pathCopy[i]);
                }
            }
            this.paths = newPaths.ToArray();
            List<PathItem> newPaths2 = new List<PathItem>();
            foreach (PathItem p in this.paths)
            {
                bool found = false;
                foreach (PathItem p2 in newPaths2)
                {
                    if (p.Path.Equals(p2.Path, StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    newPaths2.Add(p);
                }
            }
            this.paths = newPaths2.ToArray();
        }
        /// <summary>
        /// Special "::" nodes are always disabled. A node covered by a chosen parent only has its
        /// CheckState set to Disabled, and its Checked flag is left as it was.
        /// </summary>
        private void FolderViewItemState(FOVTreeNode node)
        {
            if (node.Path.StartsWith("::"))
            {
                node.CheckState = NodeCheckStates.Disabled;
                return;
            }

            ItemState state = GetItemState(node.Path, node.IsFolder());

            if (state == ItemState.checkedByParentItem)
            {
                node.CheckState = NodeCheckStates.Disabled;
            }

            if (state == ItemState.checkedItem)
            {
                node.Checked = true;
                node.CheckState = NodeCheckStates.Checked;
            }

            if (state == ItemState.uncheckedItem)
            {
                node.Checked = false;
                node.CheckState = NodeCheckStates.Unchecked;
            }
        }

        private void FolderViewItemsState()
        {
            // Only the nodes in folderView.Nodes are visited here. Other nodes are updated one at
            // a time by the NodeAdd and QueryNodeCheckState handlers.
            foreach (FOVTreeNode node in folderView.Nodes)
            {
                FolderViewItemState(node);
            }
        }
        
        //check all items in FileView
        private void FileViewItemsState()
        {
            // Applies the same mapping as FolderViewItemState to every current list item.
            foreach (ListItem item in fileView.Items)
            {
                if (item.Path.StartsWith("::"))
                {
                    item.CheckState = ItemCheckStates.Disabled;
                    continue;
                }

                ItemState state = GetItemState(item.Path, item.IsFolder());

                if (state == ItemState.checkedByParentItem)
                {
                    item.CheckState = ItemCheckStates.Disabled;
                }

                if (state == ItemState.checkedItem)
                {
                    item.Checked = true;
                    item.CheckState = ItemCheckStates.Checked;
                }

                if (state == ItemState.uncheckedItem)
                {
                    item.Checked = false;
                    item.CheckState = ItemCheckStates.Unchecked;
                }
            }
        }
        
        //Get check state for specified item
        private ItemState GetItemState(string itemPath, bool isFolder)
        {
            // Folders get a trailing backslash before comparing. C:\Data then matches the stored
            // C:\Data\, and C:\Data2\ does not count as lying under C:\Data\.
            if (isFolder && !itemPath.EndsWith(@"\"))
            {
                itemPath = itemPath + @"\";
            }

            // The first entry that covers or equals the item decides its state. Only entries
            // ending in a backslash can cover others, so a chosen file never disables anything.
            foreach (PathItem path in paths)
            {
                //if path is folder and it's a parent path for this item path 
                if (path.Path.EndsWith(@"\") && itemPath.StartsWith(path.Path, StringComparison.OrdinalIgnoreCase) && !itemPath.Equals(path.Path, StringComparison.OrdinalIgnoreCase))
                {
                    return ItemState.checkedByParentItem;
                }

                //if path is equal to this item path
                if (path.Path.Equals(itemPath, StringComparison.OrdinalIgnoreCase))
                {
                    return ItemState.checkedItem;
                }
            }

            return ItemState.uncheckedItem;
        }
        
        //render selected view contents
        private void FillSelectedView()
        {
            // Rebuilt from scratch in paths order. Image 0 in the first column is what
            // selectedView_MouseUp treats as the delete button.
            selectedView.Items.Clear();

            foreach (PathItem path in paths)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = 0; //delete button image
                item.SubItems.Add(path.Path);
                selectedView.Items.Add(item);
            }
        }

        /// <summary>
        /// Paths without a trailing backslash are sized as single files; others are walked
        /// recursively. A file that cannot be read returns -1, which makes CalculateUsedSpace
        /// abandon the whole estimate. An unreadable folder counts as 0, and unreadable files
        /// inside a folder are skipped.
        /// </summary>
        private long GetDirectorySize(string path, BackgroundWorker bw)
        {
            if (!path.EndsWith(@"\"))
            {
                try
                {
                    FileInfo i = new FileInfo(path);
                    return i.Length;
                }
                catch
                {
                    return -1;
                }
            }
            else
            {
                long totalSize = 0;
                string[] files = null;
                string[] directories = null;

                try
                {
                    files = Directory.GetFiles(path, "*.*");
                    directories = Directory.GetDirectories(path);
                }
                catch
                {
                    return 0;
                }

                foreach (string file in files)
                {
                    FileInfo info = null;
                    long length;
                    try
                    {
                        info = new FileInfo(file);
                        length = info.Length;
                    }
                    catch
                    {
                        continue;
                    }
                    totalSize += length;
                    // calculatedSize grows across the whole run rather than per folder, so every
                    // report shows the total so far; CalculateUsedSpace zeroes it before
                    // measuring.
                    calculatedSize += length;

                    if (bw.CancellationPending)
                    {
                        return -1;
                    }
                }

                foreach (string d in directories)
                {
                    // The subfolder gets a trailing backslash so the recursive call takes the
                    // folder branch.
                    long size = GetDirectorySize(d + @"\", bw);

                    // In the folder branch a negative child result comes only from cancellation,
                    // so it ends the walk at once.
                    if (size < 0)
                    {
                        return -1;
                    }

                    totalSize += size;
                }
                // Reports once per finished folder so the bar advances during long scans.
                bw.ReportProgress(0, calculatedSize);
                return totalSize;
            }
        }
        
        /// <summary>
        /// Measures only entries absent from oldPaths, compared ignoring case and User. With
        /// oldPaths [C:\A\] and paths [C:\A\, D:\x.txt], only D:\x.txt is sized.
        /// </summary>
        private long CalculateUsedSpace(BackgroundWorker bw)
        {
            List<PathItem> newPathItems = new List<PathItem>();
            foreach (PathItem pathItem in this.paths)
            {
                bool found = false;
                foreach (PathItem pathItem2 in this.oldPaths)
                {
                    if (bw.CancellationPending)
                    {
                        return -1;
                    }

                    if (pathItem2.Path.Equals(pathItem.Path, StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    newPathItems.Add(pathItem);
                }
            }

            this.calculatedSize = 0;
            long newUsedSpace = 0;
            foreach (PathItem item in newPathItems)
            {
                long tempSize;
                // Secured shares are connected with the entry's credentials only for the
                // measurement. They are disconnected in finally even when sizing throws.
                if(item.IsSecured)
                {
                    NetworkShare netShare = null;
                    try
                    {
                        netShare = new NetworkShare(item.Path, item.User, item.Password);
                        netShare.Connect();
                        tempSize = GetDirectorySize(item.Path, bw);
                    }
                    finally
                    {
                        if(netShare != null)
                        {
                            netShare.Disconnect();
                        }
                    }
                }
                else
                {
                    tempSize = GetDirectorySize(item.Path, bw);
                }

                // -1 means cancelled or unreadable, and it stops the sum for the whole selection.
                if (tempSize < 0)
                {
                    return -1;
                }
                newUsedSpace += tempSize;
            }
            return newUsedSpace;
        }

        /// <summary>
        /// Example with capacity 1000, used 250 and new 800. Used shows 25%. New is 80%, which is
        /// clamped to 75% and drawn red. Free shows 0% with a spaceSize of -50.
        /// </summary>
        private void SetupSpaceBar(long usedNew)
        {
            if (accountInfo == null)
            {
                return;
            }

            // Integer division truncates, so 999 of 1000 bytes used shows as 99%.
            int usedPercent = (int)((accountInfo.UsedSpace * 100) / accountInfo.Capacity);
            int usedNewPercent = (int)((usedNew * 100) / accountInfo.Capacity);

            if (usedNewPercent + usedPercent >= 100)
            {
                usedNewPercent = 100 - usedPercent;
                //all other cases is Green
                panelUsedNew.BackColor = Color.Red;
            }
            else
            {
                panelUsedNew.BackColor = Color.LimeGreen;
            }

            long spaceSize = accountInfo.Capacity - accountInfo.UsedSpace - usedNew;
            long spacePercent = 100 - usedPercent - usedNewPercent;

            // Widths scale with the outer panel: at 400 pixels, 25% gives 100 pixels and 75% gives
            // 300.
            int usedWidth = (panelSpace.Width * usedPercent) / 100;
            int usedNewWidth = (panelSpace.Width * usedNewPercent) / 100;

            panelUsed.Width = usedWidth;
            // The new-space bar starts where the used bar ends, so the two sit end to end.
            panelUsedNew.Left = panelUsed.Left + panelUsed.Width;
            panelUsedNew.Width = usedNewWidth;

            labelUsed.Text = Forms.Utils.SizeToHumanReadable(accountInfo.UsedSpace) + " (" + usedPercent + "%)";
            labelUsedNew.Text = Forms.Utils.SizeToHumanReadable(usedNew) + " (" + usedNewPercent + "%)";
            labelSpace.Text = Forms.Utils.SizeToHumanReadable(spaceSize) + " (" + spacePercent + "%)";

            labelUsed.Width = panelUsed.Width;
            // The new-space label is hidden when its text is wider than its bar.
            if (labelUsedNew.PreferredWidth > panelUsedNew.Width)
            {
                labelUsedNew.Visible = false;
            }
            else
            {
                labelUsedNew.Visible = true;
            }
            labelSpace.Width = panelSpace.Width - labelUsed.Width - labelUsedNew.Width;
        }

        #region EventHandlers
        /// <summary>
        /// Runs off the UI thread. The final total is reported only when it is non-negative, so a
        /// cancelled or failed run leaves the bar at its last partial total. calculatedSize takes
        /// the result only when it is non-negative, so it keeps its running total otherwise.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            long result = CalculateUsedSpace(bw);
            if (result >= 0) 
            {
                bw.ReportProgress(0, result);
                calculatedSize = result;
            }
            // Marks the run as cancelled when a cancel request arrived during the scan.
            e.Cancel =  bw.CancellationPending;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the bar controls can be touched. Both reporting sites pass
            // a boxed long as UserState.
            SetupSpaceBar((long)e.UserState);
        }
        #endregion

        private void FileBrowser2_Resize(object sender, EventArgs e)
        {
            
        }

        private void FileBrowser2_SizeChanged(object sender, EventArgs e)
        {
            // Redraws the bar at the new width from the last known total, without restarting the
            // scan.
            SetupSpaceBar(calculatedSize);
        }

        #region Network
        public void ChangeType(int backupType)
        {
            // 0 shows the local tree and file list and 1 shows the network tabs; any other value
            // switches no panel. clearControl runs before the field is updated, so it still sees
            // the old type and removes network tabs only when leaving network mode.
            if (backupType == 0)
            {
                panelLocal.Show();
                panelNetwork.Hide();
            }
            else 
            {
                if (backupType == 1)
                {
                    panelLocal.Hide();
                    panelNetwork.Show();
                }
            }
            if (this.backupType != backupType)
            {
                clearControl();
            }
            this.backupType = backupType;
            
        }

        private void clearControl()
        {
            if(backupType == 1)
            {
                // Each RemoveNetworkPath call assigns a new array to paths, but foreach keeps
                // walking the array it started with.
                foreach(PathItem item in paths)
                {
                    RemoveNetworkPath(item.Path);
                }
            }
            // Emptying through SetPaths also resets oldPaths, so the restarted worker measures
            // nothing and reports 0.
            SetPaths(new PathItem[0]);
            FileViewItemsState();
            RunBackgroundWorker();
        }

        public void AddNetFolder(PathItem netFolder, TabPage tabPage)
        {
            // Contains and IndexOf use PathItem.Equals. A matching entry is moved to the end
            // instead of being duplicated. The tab passed in, if any, is removed, and
            // addNetworkPathItem opens a tab for the folder unless one already carries its path.
            List<PathItem> myPaths = new List<PathItem>();
            myPaths.AddRange(this.paths);
            if (myPaths.Contains(netFolder))
            {
                myPaths.RemoveAt(myPaths.IndexOf(netFolder));
            } 
            myPaths.Add(netFolder);
            paths = myPaths.ToArray();
            
            RemoveOverlappedPaths();
            FillSelectedView();
            RunBackgroundWorker();
            if(tabPage != null)
            {
                tabControl1.TabPages.Remove(tabPage);
            }
            addNetworkPathItem(netFolder);
        }

        private void addNetworkPathItemPage(PathItem pathItem)
        {

            // Tag keeps the raw path; other methods find the page by comparing Tag with a path,
            // ignoring case. The hosted view receives the share's credentials and a back-reference
            // to this control.
            TabPage page = new TabPage("[ " + pathItem.Path + " ]");
            tabControl1.TabPages.Add(page);
            page.Padding = new Padding(0);
            page.Margin = new Padding(0);
            page.Tag = pathItem.Path;
            NetworkFolderView networkFolderView = new NetworkFolderView(pathItem.Path, pathItem.IsSecured, pathItem.User, pathItem.Password);
            networkFolderView.FileBrowser = this;
            page.Controls.Add(networkFolderView);
            networkFolderView.Dock = DockStyle.Fill;
        }

        private void addNetworkPathItem(PathItem pathItem)
        {
            // A tab is added only when no page's Tag equals the path, so repeated adds keep one
            // tab per share.
            bool find = false;
            foreach (TabPage page in tabControl1.TabPages)
            {
                if (pathItem.Path.Equals((string)page.Tag, StringComparison.OrdinalIgnoreCase)){
                    find = true;
                    break;
                }
            }
            if(!find)
            {
                addNetworkPathItemPage(pathItem);
            }
        }

        private void removeNetworkPathItemPage(PathItem pathItem)
        {
            //find and remove old tab
            TabPage findedPage = null;
            foreach (TabPage page in tabControl1.TabPages)
            {
                if (pathItem.Path.Equals((string)page.Tag, StringComparison.OrdinalIgnoreCase))
                {
                    findedPage = page;
                    break;
                }
            }
            if (findedPage != null)
            {
                tabControl1.TabPages.Remove(findedPage);
            }
        }

        public void LoadNetworkPaths(BackupSet backupSet)
        {
            // Clears the selection, then opens one tab per path in the set without adding those
            // paths to paths.
            clearControl();
            foreach (PathItem pathItem in backupSet.PathItem)
            {
                addNetworkPathItemPage(pathItem);
            }
        }
        
        public void RemoveNetworkPath(string path)
	    {
            // Removes the first entry equal to path ignoring case; only entries starting with a
            // backslash also lose their tab. The views and the estimate are refreshed even when
            // nothing matched.
            List<PathItem> myPaths = new List<PathItem>();
            myPaths.AddRange(this.paths);
            for (int i = 0; i < myPaths.Count; i++)
            {
                if (myPaths[i].Path.Equals(path, StringComparison.OrdinalIgnoreCase))
                {
                    if(myPaths[i].Path.StartsWith(@"\"))
                    {
                        removeNetworkPathItemPage(myPaths[i]);
                    }
                    myPaths.RemoveAt(i);
                    this.paths = myPaths.ToArray();
                    break;
                }
            }
            FileViewItemsState();
            FolderViewItemsState();
            FillSelectedView();
            RunBackgroundWorker();
        }

        #endregion

        private void networkFolderViewDefault_Load(object sender, EventArgs e)
        {
            // The designer-placed default view gets its back-reference here, as pages built in
            // addNetworkPathItemPage get theirs.
            networkFolderViewDefault.FileBrowser = this;
        }

        private void selectedView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
