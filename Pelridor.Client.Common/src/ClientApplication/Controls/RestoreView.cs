/*
 * Shows the files backed up for a chosen machine, project and point in time as a lazily filled,
 * tri-state tree, and lets the user restore, delete or inspect the versions of what is checked. A
 * background thread fetches the flat file list while the UI thread pumps messages. The list then
 * feeds a path tree of ClientFileInfoTree nodes, which LoadLevelTreeView turns into TreeView nodes
 * a few levels at a time. The interactive flag and the shared please-wait state in Cache keep
 * event handlers from reloading while the code itself is changing controls. Nodes whose stored
 * path starts with empty segments are treated as special data (databases, mail, virtual machines,
 * system state) and get their own icons and restore paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Mono.Unix;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Runtime;
using Pelridor.Common.Functionality.Description;
using Pelridor.Properties;
using Pelridor.Client.ClientApplication.Controller;
using Ionic.Zlib;
using NLog;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class RestoreView : UserControlExt
    {
        /// <summary>
        /// Class-wide NLog logger; background procs and UI handlers write caught exceptions here
        /// instead of rethrowing.
        /// </summary>
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set in the constructor to the most recently created instance, so other code can reach
        /// the view without holding a reference.
        /// </summary>
        public static RestoreView Instance;

        /// <summary>
        /// Root node keys that mark virtual machine and system state data; tree loading, selection
        /// and restore branch on them by exact text.
        /// </summary>
        private const string sHyperV = "Hyper-V";
        private const string sSystemState = "System state";

        /// <summary>
        /// Root of the path tree built from fileInfos by BuildClientFileInfoTree; LoadFileInfos
        /// nulls it, and InitializeUI rebuilds it after each load.
        /// </summary>
        private ClientFileInfoTree treeClientFileInfo;

        /// <summary>
        /// Filled by DeleteFilesProc on the worker thread; stays null until that work ends, and
        /// DeleteFiles polls for it to become non-null.
        /// </summary>
        TreeNode[] nodesToDelete;

        /// <summary>
        /// Static wait dialog shared by all methods here; each user disposes it and sets it back to
        /// null, so code checks for null before every use.
        /// </summary>
        public static PleaseWait progress;
        /// <summary>
        /// Non-null while a file list load runs; LoadFileInfos returns at once instead of starting
        /// a second load.
        /// </summary>
        Thread loadFileInfosThread;
        Thread deleteFilesThread;
        /// <summary>
        /// Set by DeleteFilesProc when a server delete throws, so the polling loop in DeleteFiles
        /// can stop waiting and report the error.
        /// </summary>
        Exception lastException;
        /// <summary>
        /// Project and host captured on the UI thread in DeleteFilesByPaths, read later by
        /// DeleteFilesByPathsProc on its worker thread.
        /// </summary>
        string selectProject;
        string hostName;

        /// <summary>
        /// Project names returned with the last file list load, used to refill projectComboBox
        /// after "All".
        /// </summary>
        string[] projectList;
        /// <summary>
        /// Flat list of backed-up files from the last load. Null means a load is still running,
        /// since LoadFileInfosProc always assigns it, an empty array on failure.
        /// </summary>
        ClientFileInfo[] fileInfos;

        /// <summary>
        /// Search text as stored by searchButton_Click. When non-empty it narrows the tree to
        /// matching paths, loads every level at once and turns off lazy expansion.
        /// </summary>
        string searchFilter;
        /// <summary>
        /// Name of the selected project, or null for all projects; applied locally in
        /// BuildClientFileInfoTree and passed to the server for timelines.
        /// </summary>
        string projectFilter;

        /// <summary>
        /// True while the date picker calendar is open, so ValueChanged does not reload for every
        /// day the user clicks through.
        /// </summary>
        bool calendarVisible;

        bool reloadChilds;

        /// <summary>
        /// Host and point in time that LoadFileInfosProc reads on the worker thread; ReloadData
        /// sets both just before starting the load.
        /// </summary>
        DateTime? _timeLine;
        String _selected;

        /// <summary>
        /// Host this client runs on, read once in the constructor; backups can only be started when
        /// it matches the selected host.
        /// </summary>
        private string currentHost;
        /// <summary>
        /// Set by getSelectedFiles while walking checked nodes, and read by restoreButton_Click to
        /// choose the special restore path.
        /// </summary>
        private bool restoreExchange;
        private bool restoreHyperV;
        private bool restoreSystemState;

        /// <summary>
        /// Copied from the project combo before DeleteFilesProc starts, because the worker thread
        /// reads it in place of the control.
        /// </summary>
        bool isAllProjectsSelected;

        /// <summary>
        /// Setting lastStateChange to MinValue makes the next ReloadData cache check fail, so the
        /// following reload goes to the server.
        /// </summary>
        public void ResetRefresh()
        {
            lastStateChange = DateTime.MinValue;
        }

        /// <summary>
        /// Applies brand colors and images over the designer defaults, then records the current
        /// host and hides the restore status button until a job is active.
        /// </summary>
        public RestoreView()
        {
            Instance = this;

            InitializeComponent();
            titleLabel.ForeColor = BrandImages.TekstLabel;
            Utils.BrendButton(flatButtonDel);
            Utils.BrendButton(flatButton1);
            Utils.BrendButton(fBShow);
            Utils.BrendButton(flatButtonRestore);
            searchButton.BackgroundImage = BrandImages.Find;

            flatButtonClearFiltr.BackColor = BrandImages.FlatButton;
            flatButtonClearFiltr.FlatAppearance.BorderColor = BrandImages.BorderFlatButton;
            flatButtonClearFiltr.FlatAppearance.MouseDownBackColor = BrandImages.FlatButton;
            flatButtonClearFiltr.FlatAppearance.MouseOverBackColor = BrandImages.FlatButton;
            flatButtonClearFiltr.BackgroundImage = BrandImages.ClearFiltr;
            flatButtonClearFiltr.BackgroundImageLayout = ImageLayout.Center;

            titleLabel.Text = GlobalResources.MainRestoreName;
            // Read once here; DisplayInfo compares it with a fresh call to notice that the host
            // has changed and reset the filters.
            currentHost = RemoteServices.Instance.Account.GetCurrentHost();
            fBShow.Visible = false;
        }

        /// <summary>
        /// Number of tree levels created per step when no search is active; a search uses
        /// LoadMaxLevel so the whole matching tree is built at once.
        /// </summary>
        private int LoadLevel = 2;
        private int LoadMaxLevel = 255;

        /// <summary>
        /// Backup job state-change time from the last reload; ReloadData and DisplayInfo compare it
        /// with the cache to notice a finished backup.
        /// </summary>
        DateTime lastStateChange = Cache.Instance.BackupJob.LastStateChange;
        /// <summary>
        /// Cleared while the code sets combo and picker values itself; the change handlers return
        /// at once while it is false, so those updates do not trigger reloads.
        /// </summary>
        bool interactive = true;
        /// <summary>
        /// Starts at MinValue rather than null, so the first ReloadData(null) can never match it
        /// and always loads from the server.
        /// </summary>
        DateTime? lastTimeLine = DateTime.MinValue;
        string lastHost = "";
        string lastProject = "";

        /// <summary>
        /// Gives the three side panels a fixed background and collapses the title and search header
        /// to zero height.
        /// </summary>
        public void setSohoColor()
        {
            panel15.BackColor = Color.FromArgb(239,243,250);
            panel3.BackColor = Color.FromArgb(239, 243, 250);
            panel2.BackColor = Color.FromArgb(239, 243, 250);
            panel14.Height = 0;
        }

        /// <summary>
        /// Switches between the restore button and the status button: while a restore is
        /// initializing, suspended or downloading, only the status button shows; with no job, or
        /// any other state, only the restore button shows.
        /// </summary>
        public void SetActiveRestoreJob(RestoreJob job)
        {
            if (job != null)
            {
                if (job.State == RestoreState.Initializing || job.State == RestoreState.Suspended ||
                    job.State == RestoreState.Downloading)
                {
                    fBShow.Visible = true;
                    flatButtonRestore.Visible = false;
                    this.Refresh();
                }
                else
                {
                    fBShow.Visible = false;
                    flatButtonRestore.Visible = true;
                }
            }
            else
            {
                fBShow.Visible = false;
                flatButtonRestore.Visible = true;
            }

        }

        /// <summary>
        /// Disposes the shared wait dialog and aborts any running load or delete thread before the
        /// handle goes, so no worker writes to this control afterwards.
        /// </summary>
        protected override void DestroyHandle()
        {
            if (progress != null)
            {
                progress.Dispose();
            }
            progress = null;
            if (loadFileInfosThread != null)
            {
                try
                {
                    loadFileInfosThread.Abort();
                }
                catch { }
                loadFileInfosThread = null;
            }
            if (deleteFilesThread != null)
            {
                try
                {
                    deleteFilesThread.Abort();
                }
                catch { }
                deleteFilesThread = null;
            }
            base.DestroyHandle();
        }

        /// <summary>
        /// Sets the picker to today at 23:59:59.099 with handlers off; ReloadData turns any time
        /// not earlier than now into null, so the first load asks for the latest versions.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            interactive = false;
            revisionDateTimePicker.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 99);
            interactive = true;
            // Hosts must be loaded first, because ReloadData reads hostCombo.Text as the host to
            // query.
            LoadHosts();
            ReloadData(null);
            base.OnLoad(e);
            InitializeUI();
        }

        /// <summary>
        /// Fills the host combo from the server and selects the current host; when offline, or when
        /// the list call fails, the current host is the only entry.
        /// </summary>
        private void LoadHosts()
        {
            try
            {
                if (progress == null)
                {
                    progress = new PleaseWait();
                }
                progress.Message = AppResources.DATAPROCESSING;
                progress.Show(App.mainForm);
                // Handlers are off so that clearing and selecting items does not start a reload
                // through hostCombo_SelectedIndexChanged.
                interactive = false;
                hostCombo.Items.Clear();
                if (MainSplash.IsConectServer)
                {
                    try
                    {
                        foreach (Host v in RemoteServices.Instance.Account.GetHostsList())
                        {
                            hostCombo.Items.Add(v.HostName);
                        }
                    }
                    catch (Exception)
                    {
                        hostCombo.Items.Add(currentHost);
                    }
                }
                else
                {
                    hostCombo.Items.Add(currentHost);
                }
                // If the current host is not in the list, no item is selected and hostCombo.Text
                // stays empty.
                for (int i = 0; i < hostCombo.Items.Count; i++)
                {
                    if (hostCombo.Items[i].ToString().Equals(currentHost))
                    {
                        hostCombo.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the shared wait dialog is disposed before rethrowing, so it is not
                // left open over the main form.
                if (progress != null)
                {
                    progress.Dispose();
                }
                progress = null;
                throw ex;
            }
            finally
            {
                interactive = true;
            }
        }

        /// <summary>
        /// Starts LoadFileInfosProc on a background thread and pumps UI messages every 100 ms until
        /// fileInfos becomes non-null. The worker always assigns fileInfos, even on error, which is
        /// what ends the loop.
        /// </summary>
        private void LoadFileInfos()
        {
            fileInfos = null;
            treeClientFileInfo = null;
            // A load already in progress is not restarted; fileInfos has just been set to null, so
            // callers see no data in that case.
            if (loadFileInfosThread != null)
            {
                return;
            }
            loadFileInfosThread = new Thread(LoadFileInfosProc);
            loadFileInfosThread.IsBackground = true;
            loadFileInfosThread.Start();
            do
            {
                Thread.Sleep(100);
                Application.DoEvents();
            } while (fileInfos == null);
            // By now the worker has assigned fileInfos; the abort only makes sure the thread is
            // gone before the field is cleared for the next load.
            try
            {
                loadFileInfosThread.Abort();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("LoadFileInfos", ex);
            }
            loadFileInfosThread = null;
        }

        /// <summary>
        /// Runs on the worker thread: fetches the project list and the file list for _selected at
        /// _timeLine, and leaves the result in fileInfos.
        /// </summary>
        private void LoadFileInfosProc()
        {
            try
            {
                // Timeline is moved one second later before the request, e.g. 12:00:00 is sent as
                // 12:00:01; null asks for the latest state.
                DateTime? timeline = _timeLine;
                if (timeline != null)
                {
                    timeline = ((DateTime)timeline).AddSeconds(1);
                }

                bool hasNextPart = true;
                projectList = RemoteServices.Instance.BackupSets.GetAllProjectsList(_selected);

                ClientFileInfoArray files = RemoteServices.Instance.BackupSets.GetAllFiles(_selected, timeline,
                    out hasNextPart);

                if (hasNextPart)
                    fileInfos = files.Items;
                else
                {
                    List<ClientFileInfo> fis = new List<ClientFileInfo>();
                    fis.AddRange(files.Items);

                    do
                    {
                        ClientFileInfoArray nextPart = RemoteServices.Instance.BackupSets.GetAllFilesNextPart(out hasNextPart);
                        fis.AddRange(nextPart.Items);
                    } while (!hasNextPart);

                    fileInfos = fis.ToArray();
                }

                // An empty array, never null, must be left here, or the polling loop in
                // LoadFileInfos would never end.
                if (fileInfos == null)
                {
                    fileInfos = new ClientFileInfo[0];
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("LoadFileInfosProc", ex);
                fileInfos = new ClientFileInfo[0];
            }
        }

        /// <summary>
        /// Deletes by path on the server without waiting. Project ("" for All) and host are read
        /// here on the UI thread because the worker must not touch controls.
        /// </summary>
        private void DeleteFilesByPaths(string[] paths)
        {
            selectProject = projectComboBox.SelectedIndex <= 0 ? "" : projectComboBox.Text;
            hostName = hostCombo.Text;
            deleteFilesThread = new Thread(DeleteFilesByPathsProc);
            deleteFilesThread.IsBackground = true;
            // The thread is not joined; deleteButton_Click shows its message while the delete may
            // still be running, and errors are only logged.
            deleteFilesThread.Start(paths);
        }

        /// <summary>
        /// Worker body for DeleteFilesByPaths; receives the path array as its start argument.
        /// </summary>
        private void DeleteFilesByPathsProc(object o)
        {
            try
            {
                var paths = (string[]) o;
                RemoteServices.Instance.BackupSets.DeleteFileVersionByPaths(paths, selectProject, hostName);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("DeleteFilesByPathsProc", ex);
            }
        }

        /// <summary>
        /// Deletes the given files on the server on a worker thread, unless skipDelete is set, then
        /// removes the matching nodes from the tree and the matching entries from fileInfos. With
        /// skipDelete only the local removal happens, using the nodes checked right now.
        /// </summary>
        private void DeleteFiles(ClientFileInfo[] selectedFiles,bool skipDelete)
        {
            nodesToDelete = null;
            if (!skipDelete)
            {
                // Index 0 is the "All" item, so this chooses the all-projects delete call on the
                // worker.
                isAllProjectsSelected = projectComboBox.SelectedIndex == 0;

                lastException = null;
                deleteFilesThread = new Thread(DeleteFilesProc);
                deleteFilesThread.IsBackground = true;
                deleteFilesThread.Start(selectedFiles);
                // Pumps messages until the worker publishes nodesToDelete; if it records an
                // exception instead, the wait dialog is closed, an error is shown and the loop
                // ends.
                do
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    if (lastException != null)
                    {
                        try
                        {
                            deleteFilesThread.Abort();
                        }
                        catch { }
                        LeavePleaseWaitMode();
                        if (progress != null)
                        {
                            progress.Dispose();
                        }
                        progress = null;
                        MessageBox.Show(AppResources.ERROR, AppResources.ERROR,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                } while (nodesToDelete == null);
                // The worker has finished or failed by now; aborting just makes sure it is gone
                // before the field is cleared.
                try
                {
                    deleteFilesThread.Abort();
                }
                catch { }
                deleteFilesThread = null;
            }
            else
            {
                // Local-only path: the checked nodes are the ones to remove, so callers must check
                // exactly the nodes they want gone first.
                nodesToDelete = GetSelectedNodes(filesTreeView.Nodes);
            }
            // If the worker failed, nodesToDelete is still null and the foreach throws; that error
            // is logged and the wait mode is left in finally.
            try
            {
                EnterPleaseWaitMode();
                foreach (TreeNode node in nodesToDelete)
                {
                    if (node != null)
                    {
                        // Parent is read before Remove, because after removal the node no longer
                        // knows it.
                        TreeNode parent = node.Parent;
                        node.Remove();
                        // Its path-tree entry goes too, so a later LoadLevelTreeView or
                        // getSelectetFileFromTree under its folder does not bring it back.
                        ClientFileInfoTree tree = (ClientFileInfoTree) node.Tag;
                        tree.Parent.Childs.Remove(tree.Path);
                        if (parent != null)
                        {
                            DeleteEmptyNode(parent);
                        }
                    }
                }
                // Rebuilds fileInfos without the entries behind removed nodes, matching on project
                // and path ignoring case, so a later rebuild from the cache does not bring them
                // back.
                List<ClientFileInfo> newFileInfos = new List<ClientFileInfo>();
                foreach (ClientFileInfo fi in fileInfos)
                {
                    bool delete = false;
                    foreach (TreeNode node in nodesToDelete)
                    {
                        if (node != null && ((ClientFileInfoTree) node.Tag).ClientFileInfo != null)
                        {
                            ClientFileInfo dfi = ((ClientFileInfoTree) node.Tag).ClientFileInfo;
                            if (String.Equals(fi.ProjectName, dfi.ProjectName, StringComparison.OrdinalIgnoreCase) &&
                                String.Equals(fi.Path, dfi.Path, StringComparison.OrdinalIgnoreCase))
                            {
                                delete = true;
                                break;
                            }
                        }
                    }
                    if (!delete)
                    {
                        newFileInfos.Add(fi);
                    }
                }
                fileInfos = newFileInfos.ToArray();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("DeleteFiles", ex);
            }
            finally
            {
                LeavePleaseWaitMode();
            }
        }

        /// <summary>
        /// Removes a node that has no children and walks upward, removing each ancestor that
        /// becomes empty. Example: deleting the only file in C:\a\b removes b, then a, then C: if
        /// they hold nothing else. Each removed node's path-tree entry goes with it.
        /// </summary>
        private void DeleteEmptyNode(TreeNode node)
        {
            if (node.Nodes.Count == 0)
            {
                TreeNode parent = node.Parent;
                node.Remove();
                ClientFileInfoTree tree = (ClientFileInfoTree) node.Tag;
                tree.Parent.Childs.Remove(tree.Path);
                if (parent != null)
                {
                    DeleteEmptyNode(parent);
                }
            }
        }

        /// <summary>
        /// Normal delete that also removes the files on the server.
        /// </summary>
        private void DeleteFiles(ClientFileInfo[] selectedFiles)
        {
            DeleteFiles(selectedFiles, false);
        }

        /// <summary>
        /// Worker body: sends the selected paths to the server in batches, collects the tree nodes
        /// for the files, and publishes them in nodesToDelete, or sets lastException on failure.
        /// </summary>
        private void DeleteFilesProc(object o)
        {
            ClientFileInfo[] selectedFiles = (ClientFileInfo[])o;
            List<TreeNode> newNodesToDelete = new List<TreeNode>();
            // Batch size: with 170 files, the server is called for 80, then 80, then the remaining
            // 10 in the final block.
            int max = 80;
            List<string> paths = new List<string>();
            ClientFileInfo file = null;
            // True only for the first server call of this delete, then cleared, so the server can
            // tell the first batch from those that follow.
            bool first = true;
            try
            {
                foreach (ClientFileInfo f in selectedFiles)
                {
                    if (f.Path != null)
                    {
                        file = f;
                        paths.Add(file.Path);
                        // Host and project for a batch come from the last file added to it.
                        if (paths.Count >= max)
                        {
                            if (isAllProjectsSelected)
                            {
                                RemoteServices.Instance.BackupSets.DeleteAllProjectFiles(paths.ToArray(),
                                    file.VersionInfo.Host.HostName, first);
                                first = false;
                            }
                            else
                            {
                                RemoteServices.Instance.BackupSets.DeleteFiles(paths.ToArray(),
                                    file.VersionInfo.Host.HostName, file.ProjectName, first);
                                first = false;
                            }
                            paths.Clear();
                        }
                    }
                    newNodesToDelete.Add(FindNode(file));
                }
                // Sends the remainder that did not fill a whole batch of 80.
                if (paths.Count > 0 & file != null)
                {
                    if (isAllProjectsSelected)
                    {
                        RemoteServices.Instance.BackupSets.DeleteAllProjectFiles(paths.ToArray(),
                            file.VersionInfo.Host.HostName, first);
                        first = false;
                    }
                    else
                    {
                        RemoteServices.Instance.BackupSets.DeleteFiles(paths.ToArray(),
                            file.VersionInfo.Host.HostName, file.ProjectName, first);
                    }
                    paths.Clear();
                }
                // Assigned only after every server call has succeeded, which is the signal that
                // ends the wait loop in DeleteFiles.
                nodesToDelete = newNodesToDelete.ToArray();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("DeleteFilesProc", ex);
                lastException = ex;
            }
        }

        /// <summary>
        /// Loads the file list for the selected host at timeLine and refills the project combo.
        /// Returns false without calling the server when host, project, timeline and backup state
        /// match the last load and data exists; callers rebuild the tree only on true.
        /// </summary>
        private bool ReloadData(DateTime? timeLine)
        {
            try
            {
                // A time at or after now means the latest state and is stored as null; a null
                // timeLine fails this comparison and stays null.
                if (timeLine >= DateTime.Now)
                {
                    timeLine = null;
                }
                // Cache check; any change to host, project text, timeline or the backup job's
                // state-change time, or an empty list, forces a reload.
                if (lastTimeLine == timeLine && lastHost == hostCombo.Text && lastProject == projectComboBox.Text &&
                    lastStateChange == Cache.Instance.BackupJob.LastStateChange && fileInfos != null &&
                    fileInfos.Length != 0)
                {
                    return false;
                }

                if (progress == null)
                    progress = new PleaseWait();
                progress.Message = AppResources.DATAPROCESSING;
                if (!progress.Visible)
                {
                    progress.Show(App.mainForm);
                }
                var tempSelected = hostCombo.Text;
                if (timeLine >= DateTime.Now)
                {
                    timeLine = null;
                }
                // Worker inputs are set just before the load starts; LoadFileInfosProc reads them
                // on its thread.
                _selected = tempSelected;
                _timeLine = timeLine;
                LoadFileInfos();
                EnterPleaseWaitMode();
                interactive = false;

                // The project text is saved before the combo is cleared, so the same project can
                // be selected again if the new list still has it.
                string projectName = projectComboBox.Text;
                projectComboBox.Items.Clear();
                projectComboBox.Items.Add(AppResources.ALL);
                // "All" is selected while interactive is false, so
                // projectComboBox_SelectedIndexChanged ignores it.
                projectComboBox.SelectedIndex = 0;
                if (fileInfos != null)
                {
                    foreach (string project in projectList)
                    {
                        projectComboBox.Items.Add(project);
                    }
                    for (int i = 0; i < projectComboBox.Items.Count; i++)
                    {
                        if (projectComboBox.Items[i].ToString().Equals(projectName))
                        {
                            projectComboBox.SelectedIndex = i;
                            break;
                        }
                    }
                    // Values that the next cache check compares against are recorded only once a
                    // list has arrived.
                    interactive = true;
                    lastTimeLine = timeLine;
                    lastHost = tempSelected;
                    lastProject = projectName;
                }
            }
            catch (Exception ex)
            {
                LeavePleaseWaitMode();
                if (progress != null)
                {
                    progress.Dispose();
                }
                progress = null;
                throw ex;
            }
            finally
            {
                // Always runs, so the wait mode ends and the shared dialog is disposed whether the
                // load worked or threw.
                interactive = true;
                LeavePleaseWaitMode();
                if (progress != null)
                {
                    progress.Dispose();
                }
                progress = null;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the path tree from fileInfos with the current search and project filters and
        /// redraws the TreeView, with painting suspended, then sets the menu enabled states from
        /// restore permissions.
        /// </summary>
        private void InitializeUI()
        {
            try
            {
                // Painting stays off while nodes are rebuilt; ResumeDrawing in finally turns it
                // back on even if the build throws.
                PaintDisabled = true;
                Utils.SuspendDrawing(this);
                treeClientFileInfo = BuildClientFileInfoTree(fileInfos);
                BuildFilesTreeViewNew();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("InitializeUI", ex);
            }
            finally
            {
                flatButtonDel.Enabled = flatButtonRestore.Enabled = UserPermissions.RestoreManagement;
                restoreMenu.Enabled = deleteMenu.Enabled = addMenu.Enabled = UserPermissions.RestoreManagement;
                PaintDisabled = false;
                LeavePleaseWaitMode();
                if (progress != null)
                {
                    progress.Dispose();
                }
                progress = null;
                Utils.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// Clears the TreeView and fills it from treeClientFileInfo: LoadLevel levels normally, or
        /// every level with all nodes expanded when a search is active.
        /// </summary>
        private void BuildFilesTreeViewNew()
        {
            filesTreeView.BeginUpdate();
            if (treeClientFileInfo == null)
            {
                return;
            }
            try
            {
                filesTreeView.Nodes.Clear();
            }
            catch
            {
                return;
            }
            
            int loadLevel = LoadLevel;
            if (!String.IsNullOrEmpty(searchFilter))
            {
                loadLevel = LoadMaxLevel;

            }
            // Root is marked loaded so it is not loaded again through the expand and check
            // handlers.
            treeClientFileInfo.Loaded = true;
            LoadLevelTreeView(filesTreeView.Nodes, treeClientFileInfo, loadLevel, false, false);
            filesTreeView.EndUpdate();
            if (!String.IsNullOrEmpty(searchFilter)) filesTreeView.ExpandAll();
        }

        /// <summary>
        /// True only for a fully checked node; indeterminate and unchecked nodes, and null, count
        /// as not checked.
        /// </summary>
        private bool getTriStateChecked(TriStateTreeNode tnode)
        {
            if (tnode != null)
            {
                if (tnode.CheckState == CheckState.Checked)
                {
                    return true;
                }
                else return false;
            }
            return false;
        }

        /// <summary>
        /// Adds TreeView nodes for the children of tree, level levels deep, reusing nodes that
        /// already exist with the same text. New nodes are checked when parentChecked is set, and
        /// each node's Tag holds its ClientFileInfoTree.
        /// </summary>
        private void LoadLevelTreeView(TreeNodeCollection nodes, ClientFileInfoTree tree, int level, bool loadall, bool parentChecked)
        {
            // A tree node with no children is a file; it has nothing to add below it.
            if (tree.Childs.Count == 0)
            {
                return;
            }
            // Lets the UI process messages between levels so long builds do not freeze the window.
            Application.DoEvents();
            // Level 0 ends the recursion; with LoadLevel 2 the call for the root creates the top
            // nodes and one level under them.
            if (level > 0)
            {
                int imageIndex;
                foreach (KeyValuePair<string, ClientFileInfoTree> itree in tree.Childs)
                {
                    if (loadall)
                    {
                        itree.Value.LoadedAll = loadall;
                    }
                    // Folders default to image 0; special keys get their own icons, files image 1,
                    // matching the order of imageList1.
                    imageIndex = 0;
                    if (itree.Value.Special)
                    {
                        if (itree.Key.Equals("MySQL")) imageIndex = 2;
                        if (itree.Key.Equals("Microsoft SQL Server")) imageIndex = 2;
                        if (itree.Key.Equals("Firebird")) imageIndex = 2;
                        if (itree.Key.Equals("PostgreSQL")) imageIndex = 2;
                        if (itree.Key.Equals("Microsoft Outlook")) imageIndex = 3;                    
                        if (itree.Key.Equals("Exchange")) imageIndex = 6;
                        if (itree.Key.Equals(sHyperV)) imageIndex = 5;
                        if (itree.Key.Equals(sSystemState)) imageIndex = 4;
                        if (itree.Key.Equals("FTP")) imageIndex = 10;
                    }
                    // Looks for a node with the same text already present, so loading more levels
                    // under an expanded node extends it instead of adding duplicates.
                    TreeNode treenode = null;
                    foreach (TriStateTreeNode t in nodes)
                    {
                        if (t.Text == itree.Key)
                        {
                            treenode = t;
                            break;
                        }
                    }

                    // Existing folder: only its subtree is extended. Children of special nodes
                    // under "Exchange", sHyperV or sSystemState paths are not expanded here.
                    if (treenode != null)
                    {
                        if (itree.Value.Childs.Count > 0)
                        {
                            if (loadall)
                            {
                                itree.Value.LoadedAll = loadall;
                            }
                            // Only deep loads such as a search exceed LoadLevel; those nodes are
                            // marked loaded so expanding them later does not load them again.
                            if (level > LoadLevel)
                            {
                                itree.Value.Loaded = true;
                            }
                            bool load = true;
                            if (itree.Value.Special && itree.Value.Parent != null && itree.Value.Parent.Path != null && itree.Value.Parent.Path.StartsWith("Exchange"))
                            {
                                load = false;
                            }
                            if (itree.Value.Special && itree.Value.Parent != null && itree.Value.Parent.Path != null && itree.Value.Parent.Path.StartsWith(sHyperV))
                            {
                                load = false;
                            }
                            if (itree.Value.Special && itree.Value.Parent.Parent != null && itree.Value.Parent.Parent.Path != null && itree.Value.Parent.Parent.Path.StartsWith(sSystemState))
                            {
                                load = false;
                            }
                            if (load)
                            {
                                LoadLevelTreeView(treenode.Nodes, itree.Value, level - 1, loadall, parentChecked);
                            }
                        }
                    }
                    else
                    {
                        // New folder node. Under "Exchange" its children are not expanded here,
                        // and the "Exchange" node itself shows no checkbox.
                        if (itree.Value.Childs.Count > 0)
                        {
                            TriStateTreeNode child = new TriStateTreeNode(itree.Key, imageIndex, imageIndex);
                            child.IsContainer = true;
                            if (itree.Key.Equals("Exchange"))
                            {
                                child.CheckboxVisible = false;
                            }
                            // Newly shown children inherit a checked parent, so expanding a
                            // checked folder keeps its new children checked.
                            if (parentChecked)
                            {
                                child.Checked = true;
                            }
                            nodes.Add(child);
                            child.Tag = itree.Value;
                            if (level > LoadLevel)
                            {
                                itree.Value.Loaded = true;
                            }
                            if (loadall)
                            {
                                itree.Value.LoadedAll = loadall;
                            }
                            bool load = true;
                            if (itree.Value.Special && itree.Value.Parent != null && itree.Value.Parent.Path != null && itree.Value.Parent.Path.StartsWith("Exchange"))
                            {
                                load = false;
                            }
                            if (load)
                            {
                                LoadLevelTreeView(child.Nodes, itree.Value, level - 1, loadall, parentChecked);
                            }
                        }
                        else
                        {
                            // New file node, labelled with its own name (the last path segment)
                            // and the file icon.
                            TriStateTreeNode child = new TriStateTreeNode(itree.Value.Path, 1, 1);
                            child.IsContainer = true;
                            if (parentChecked)
                            {
                                child.Checked = true;
                            }
                            nodes.Add(child);
                            child.Tag = itree.Value;
                            if (loadall)
                            {
                                itree.Value.LoadedAll = loadall;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the next LoadLevel levels under a node the first time it is expanded; with a
        /// search active the tree is already complete, so nothing happens.
        /// </summary>
        private void filesTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (String.IsNullOrEmpty(searchFilter))
            {
                ClientFileInfoTree node = (ClientFileInfoTree)e.Node.Tag;
                // Loaded is set before the special-node checks, so those nodes are also never
                // loaded again on later expands.
                if (!node.Loaded)
                {
                    node.Loaded = true;

                    if (node.Special && node.Parent != null && node.Parent.Path != null && node.Parent.Path.StartsWith("Exchange"))
                    {
                        return;
                    }
                    if (node.Special && node.Parent.Parent != null && node.Parent.Parent.Path != null && node.Parent.Parent.Path.StartsWith(sSystemState))
                    {
                        return;
                    }
                    filesTreeView.BeginUpdate();
                    // Children inherit the node's checked state so they match the checkbox the
                    // user already sees.
                    LoadLevelTreeView(e.Node.Nodes, node, LoadLevel, false, getTriStateChecked((TriStateTreeNode)e.Node));
                    filesTreeView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Makes sure a node's children exist before its check state changes, so the tri-state
        /// check reaches files that were not shown yet.
        /// </summary>
        private void filesTreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            ClientFileInfoTree node = (ClientFileInfoTree)e.Node.Tag;
            if (node.LoadedAll)
            {
                return;
            }
            try
            {
                // Marked loaded whether or not loading happens below, so the expand handler skips
                // this node from now on.
                node.Loaded = true;
                bool load = true;

                if (node.Special && node.Parent != null && node.Parent.Path != null && node.Parent.Path.StartsWith("Exchange"))
                {
                    load = false;

                }

                if (node.Special && node.Parent != null && node.Parent.Path != null && node.Parent.Path.StartsWith(sHyperV))
                {
                    load = false;
                }

                if (node.Special && node.Parent.Parent != null && node.Parent.Parent.Path != null && node.Parent.Parent.Path.StartsWith(sSystemState))
                {
                    load = false;
                }

                filesTreeView.BeginUpdate();
                // Children of special nodes under "Exchange", sHyperV or sSystemState paths are
                // never loaded here.
                if (load)
                {
                    LoadLevelTreeView(e.Node.Nodes, node, LoadLevel, false, getTriStateChecked((TriStateTreeNode)e.Node));
                }
                filesTreeView.EndUpdate();
                TriStateTreeNode triNode = (TriStateTreeNode)e.Node;
            }
            finally
            {
                // Closes any shared wait dialog and ends the wait mode, so a check click always
                // leaves the view usable.
                if (progress != null)
                {
                    progress.Dispose();
                    progress = null;
                }
                LeavePleaseWaitMode();
            }
        }

        /// <summary>
        /// Fills the timeline combo with the server's backup times for the selected host and
        /// project, newest first, then selects the newest.
        /// </summary>
        private void FillTimeLines()
        {
            if (!MainSplash.IsConectServer)
            {
                MainSplash.DisconnectMessage();
                return;
            }
            // Items are filled with handlers off; the SelectedIndex set after interactive is
            // restored then fires timeLines_SelectedIndexChanged once, which reloads for the
            // newest timeline.
            interactive = false;
            List<DateTime> timeLines = new List<DateTime>(RemoteServices.Instance.BackupSets.GetTimelinesList(hostCombo.Text, projectFilter));
            // Sort then Reverse gives descending order, so index 0 is the latest time.
            timeLines.Sort();
            timeLines.Reverse();
            timeLinesCombo.Items.Clear();
            foreach (DateTime timeLine in timeLines)
            {
                timeLinesCombo.Items.Add(timeLine);
            }
            interactive = true;
            if (timeLinesCombo.Items.Count > 0)
            {
                timeLinesCombo.SelectedIndex = 0;
            }
        }

        private void CheckChilds (TriStateTreeNode treeNode)
        {
        }

        /// <summary>
        /// With "All" or no project the date picker gives the time; with a project it is the
        /// selected timeline item, or now when the combo has no selection.
        /// </summary>
        private DateTime GetTimeline()
        {
            if (projectComboBox.SelectedIndex <= 0)
            {
                return revisionDateTimePicker.Value;
            }
            if (timeLinesCombo.SelectedIndex < 0)
            {
                return DateTime.Now;
            }
            return (DateTime)timeLinesCombo.SelectedItem;
        }

        /// <summary>
        /// Gives the path the server knows for a node: the file's stored path, or for a folder the
        /// node texts joined with backslashes from the root. Example: node "VM1" under sHyperV
        /// gives "Hyper-V\VM1\", which becomes "\\Hyper-V\VM1\" because its second character is not
        /// ':'.
        /// </summary>
        private string[] getElementPath(TreeNode node)
        {
            List<string> arr = new List<string>();
            TriStateTreeNode tnode = (TriStateTreeNode)node;
            // Only file nodes have a ClientFileInfo; folders have to rebuild their path from the
            // tree.
            if (((ClientFileInfoTree)node.Tag).ClientFileInfo != null)
            {
                arr.Add(((ClientFileInfoTree)node.Tag).ClientFileInfo.Path);
            }
            else
            {
                string path = "";
                TreeNode seltreeNode = node;
                path = seltreeNode.Text + "\\" + path;
                while (true)
                {
                    if (seltreeNode.Parent != null)
                    {
                        seltreeNode = seltreeNode.Parent;
                        path = seltreeNode.Text + "\\" + path;
                    }
                    else
                    {
                        break;
                    }
                }
                // Drive paths such as "C:\docs\" stay as they are; any other root gets the two
                // leading backslashes that mark special paths in addItem.
                if (path[1] != ':')
                {
                    path = "\\\\" + path;
                }
                arr.Add(path);
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Collects paths for deletion: a fully checked node gives its own path and stops there, so
        /// a checked folder is one entry; otherwise its children are searched.
        /// </summary>
        private string[] getSelectedElement(TreeNode node)
        {
            List<string> arr = new List<string>();
            var tnode = (TriStateTreeNode) node;

            // Paths are built as in getElementPath, including the trailing backslash on folders
            // and the "\\" prefix on non-drive roots.
            if (getTriStateChecked(tnode))
            {
                if (((ClientFileInfoTree)node.Tag).ClientFileInfo != null)
                {
                    arr.Add(((ClientFileInfoTree)node.Tag).ClientFileInfo.Path);
                }
                else
                {
                    string path = "";
                    TreeNode seltreeNode = node;
                    path = seltreeNode.Text + "\\" + path;
                    while (true)
                    {
                        if (seltreeNode.Parent != null)
                        {
                            seltreeNode = seltreeNode.Parent;
                            path = seltreeNode.Text + "\\" + path;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (path[1] != ':')
                    {
                        path = "\\\\" + path;
                    }
                    arr.Add(path);
                }
            }
            else
            {
                if (node.Nodes.Count > 0)
                {
                    arr.AddRange(getSelectedElement(node.Nodes));
                }
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Applies getSelectedElement to every node of the collection and concatenates the results.
        /// </summary>
        private string[] getSelectedElement(TreeNodeCollection nodes)
        {
            List<string> arr = new List<string>();
            foreach (TreeNode node in nodes)
            {
                arr.AddRange(getSelectedElement(node));
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Gathers the files under all checked nodes and sets the restore flags when a checked node
        /// is a direct child of the "Exchange", sHyperV or sSystemState nodes. Folder nodes are
        /// always searched below as well, so files can appear twice in the result.
        /// </summary>
        private List<ClientFileInfo> getSelectedFiles(TreeNodeCollection nodes)
        {
            if (nodes==null) return new List<ClientFileInfo>();
            List<ClientFileInfo> arr = new List<ClientFileInfo>();
            foreach (TreeNode node in nodes)
            {
                var tnode = (TriStateTreeNode) node;
                if (getTriStateChecked(tnode))
                {
                    // Takes files from the path tree, not the TreeView, so files in levels not yet
                    // shown are included too.
                    arr.AddRange(getSelectetFileFromTree((ClientFileInfoTree)node.Tag));
                }
                // Only folders are searched below; file nodes have no children to visit.
                if (((ClientFileInfoTree)node.Tag).ClientFileInfo == null)
                {
                   
                    if (node.Parent != null && "Exchange".Equals(node.Parent.Text) && getTriStateChecked(tnode))
                    {
                        restoreExchange = true;
                    }
                    if (node.Parent != null && sHyperV.Equals(node.Parent.Text) && getTriStateChecked(tnode))
                    {
                        restoreHyperV = true;
                    }
                    if (node.Parent != null && sSystemState.Equals(node.Parent.Text) && getTriStateChecked(tnode))
                    {
                        restoreSystemState = true;
                    }

                    // Also runs for checked folders, whose files were already added above;
                    // GetSelectedFiles removes those duplicates.
                    arr.AddRange(getSelectedFiles(node.Nodes));
                }
            }
            return arr;
        }

        /// <summary>
        /// Resets the restore flags, collects the checked files and keeps the first file for each
        /// path, ignoring later entries with the same path.
        /// </summary>
        private ClientFileInfo[] GetSelectedFiles(TreeNodeCollection nodes)
        {
            restoreHyperV = false;
            restoreExchange = false;
            restoreSystemState = false;
            List<ClientFileInfo> lst= getSelectedFiles(nodes);
            // Keyed by path, compared case-sensitively by the default comparer.
            Dictionary<string,ClientFileInfo> dictionary=new Dictionary<string, ClientFileInfo>();
            foreach(ClientFileInfo fitem in lst)
            {
                if (!dictionary.ContainsKey(fitem.Path))
                    dictionary.Add(fitem.Path, fitem);
            }

            lst.Clear();
            foreach (KeyValuePair<string, ClientFileInfo> kvitem in dictionary)
            {
                lst.Add(kvitem.Value);
                    
            }
            return lst.ToArray();
        }

        /// <summary>
        /// Returns the file stored at this node, or for a folder every file beneath it at any
        /// depth.
        /// </summary>
        private ClientFileInfo[] getSelectetFileFromTree(ClientFileInfoTree node)
        {
            List<ClientFileInfo> arr = new List<ClientFileInfo>();
            if (node.ClientFileInfo != null)
            {
                arr.Add(node.ClientFileInfo);
            }
            else
            {
                foreach (KeyValuePair<string, ClientFileInfoTree> item in node.Childs)
                {
                    arr.AddRange(getSelectetFileFromTree(item.Value));
                }
            }
            return arr.ToArray();
        } 

        /// <summary>
        /// Returns the checked tree node whose Tag holds this exact ClientFileInfo object, compared
        /// by reference; if several match the last one wins, and null if none does.
        /// </summary>
        private TreeNode FindNode(ClientFileInfo file)
        {
            TreeNode tmpnode = null;
            TreeNode[] allNodes = GetSelectedNodes(filesTreeView.Nodes);
            foreach (TreeNode node in allNodes)
            {
                if (((ClientFileInfoTree)node.Tag).ClientFileInfo == file)
                {
                    tmpnode = node;
                }
            }
            return tmpnode;
        }

        /// <summary>
        /// Lists every fully checked node at any depth, including checked children of checked
        /// nodes.
        /// </summary>
        private TreeNode[] GetSelectedNodes(TreeNodeCollection nodes)
        {
            List<TreeNode> arr = new List<TreeNode>();
            foreach (TreeNode node in nodes)
            {
                TriStateTreeNode triNode = (TriStateTreeNode)node;
                if (getTriStateChecked(triNode))
                {
                    arr.Add(node);
                }
                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    arr.AddRange(GetSelectedNodes(node.Nodes));
                }
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Unchecks every checked node and repaints the tree at once.
        /// </summary>
        private void UnselectAllNodes()
        {
            TreeNode[] allNodes = GetSelectedNodes(filesTreeView.Nodes);
            foreach (TreeNode node in allNodes)
            {
                TriStateTreeNode triNode = (TriStateTreeNode)node;
                triNode.Checked = false;
            }
            filesTreeView.Update();
        }

        /// <summary>
        /// Shows a warning and returns true while the backup job is in any state other than stopped
        /// or error.
        /// </summary>
        private bool IsWorking()
        {
            BackupJob backupJob = Cache.Instance.BackupJob;
            if (backupJob.State != BackupState.Aborted && backupJob.State != BackupState.Error)
            {
                MessageBox.Show(String.Format(AppResources.BACKUPISRUNNING, backupJob.BackupName ?? GlobalResources.MainBriefcaseName),
                    AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lets the user pick paths and starts a backup of them, then shows its status dialog; only
        /// allowed when the selected host is this machine.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (IsWorking())
            {
                return;
            }
            // Comparison with _selected, the host of the last load, not with what the combo shows
            // now.
            if (currentHost.Equals(_selected))
            {
                List<string> arr = new List<string>();
                foreach (ClientFileInfo fileInfo in fileInfos)
                {
                    arr.Add(fileInfo.Path);
                }
                SelectFiles selectFiles = new SelectFiles(new PathItem[]{});
                if (selectFiles.ShowDialog() == DialogResult.OK)
                {
                    // Checked again because a backup may have started while the selection dialog
                    // was open.
                    if (IsWorking())
                    {
                        return;
                    }
                    BackupSet backupSet = new BackupSet(null, GlobalResources.MainBriefcaseName, true, false, null, selectFiles.Paths, null, null);
                    RemoteServices.Instance.BackupSets.BackupStart(backupSet);
                    Cache.Instance.BackupJob.State = BackupState.Initializing;
                    var backupStatus = new BackupStatus();
                    backupStatus.ShowDialog(App.mainForm);
                }
            }
            else
            {
                showHostOperationError();
            }
        }

        /// <summary>
        /// Deletes the checked items after confirmation. For today's view it deletes by path on the
        /// server; for an earlier point in time it deletes the selected file versions and updates
        /// the tree in place.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Another operation holds the shared wait state; the click is ignored.
            if (Cache.Instance.InPleaseWaitState)
            {
                return;
            }

            if (!MainSplash.IsConectServer)
            {
                MainSplash.DisconnectMessage();
                return;
            }

            if (!UserPermissions.RestoreManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Paths are gathered first only to test for an empty selection, and are reused by the
            // by-path delete.
            string[] nodes = getSelectedElement(filesTreeView.Nodes);
            if (nodes.Length==0)
            {
                MessageBox.Show(AppResources.NOSELECTEDFILES, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(AppResources.CONFIRM_MULTIDELETE, AppResources.WARNING_INFO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // Example: with "All" chosen and the picker on today, this is true; with a project
            // chosen, the picker value is ignored.
            bool isTodayRevision = false;
            if (projectComboBox.SelectedIndex <= 0)
            {
                if (revisionDateTimePicker.Value.Date == DateTime.Now.Date)
                {
                    isTodayRevision = true;
                }
            }
            // No timeline selected also counts as today, which includes "All" whenever the hidden
            // timeline combo has no selection.
            if (timeLinesCombo.SelectedIndex < 0)
            {
                isTodayRevision = true;
            }

            // By-path delete runs in the background; the message appears while it may still be
            // working and the tree is not changed.
            if (isTodayRevision)
            {
                DeleteFilesByPaths(nodes);
                MessageBox.Show(AppResources.DeleteByPath, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Local dialog instead of the shared progress, because DeleteFiles may dispose and
            // null the shared one on error.
            PleaseWait l_progress = new PleaseWait();
            l_progress.Message = AppResources.DELETEINPROGRESS;
            l_progress.Show(App.mainForm);
            try
            {
                EnterPleaseWaitMode();
                ClientFileInfo[] selectedFiles = GetSelectedFiles(filesTreeView.Nodes);
                DeleteFiles(selectedFiles);
            }
            finally
            {
                l_progress.Dispose();
                l_progress = null;
                LeavePleaseWaitMode();
            }
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            if (IsWorking())
            {
                return;
            }
            ClientFileInfo[] selectedFiles = GetSelectedFiles(filesTreeView.Nodes);
            if (selectedFiles.Length == 0)
            {
                MessageBox.Show(AppResources.NOSELECTEDFILES, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<PathItem> paths = new List<PathItem>();
            foreach (ClientFileInfo info in selectedFiles)
            {
                paths.Add(new PathItem(info.Path));
            }
            BackupSet backupSet = new BackupSet(null, GlobalResources.MainBriefcaseName, true, false, null, paths.ToArray(), null, null);
            RemoteServices.Instance.BackupSets.BackupStart(backupSet);
            Cache.Instance.BackupJob.State = BackupState.Initializing;
            var backupStatus = new BackupStatus();
            backupStatus.ShowDialog(App.mainForm);
        }

        /// <summary>
        /// The message names this machine, the only host allowed to start backups.
        /// </summary>
        private void showHostOperationError()
        {
            MessageBox.Show(String.Format(AppResources.MSG_CAN_NOT_PERFORM_THIS_OPERATION_HOST, currentHost), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Called when the view is shown again. If any filter differs from its default, or the host
        /// changed, all filters are reset and the data reloaded; otherwise it reloads only when the
        /// backup job has changed state and has stopped or failed.
        /// </summary>
        public void DisplayInfo()
        {
            
            // Any of these means the screen is not in its default state.
            if (searchTextBox.Text.Length > 0 || projectComboBox.SelectedIndex > 0 || revisionDateTimePicker.Value.Date != DateTime.Now.Date ||
                currentHost != RemoteServices.Instance.Account.GetCurrentHost())
            {
                searchTextBox.Text = "";
                searchFilter = "";
                timeLinesCombo.Visible = false;
                revisionDateTimePicker.Visible = true;
                // Handlers are off while the project and date are reset, so each change does not
                // start its own reload; one reload follows.
                interactive = false;
                projectComboBox.SelectedIndex = 0;
                projectFilter = null;
                lastStateChange = DateTime.MinValue;
                revisionDateTimePicker.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 99);
                interactive = true;
                if (ReloadData(GetTimeline()))
                {
                    InitializeUI();
                }
            }
            else
            {
                // For the briefcase job the cached job is replaced by the last job from the
                // server.
                BackupJob backupJob = Cache.Instance.BackupJob;
                if (backupJob.IsBriefcase)
                    backupJob = RemoteServices.Instance.BackupSets.GetLastBackupJob();

                // A running backup never causes a reload here; the tree updates once the job has
                // stopped or failed.
                if (backupJob!=null && backupJob.LastStateChange>lastStateChange)
                {
                    if (backupJob.State == BackupState.Aborted || backupJob.State == BackupState.Error)
                    {
                        if (ReloadData(GetTimeline()))
                        {
                            InitializeUI();
                        }
                        lastStateChange = Cache.Instance.BackupJob.LastStateChange;
                    }
                }
            }
        }

        /// <summary>
        /// A new host clears the project selection and shows the date picker, then reloads for that
        /// host.
        /// </summary>
        private void hostCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!interactive)
            {
                return;
            }
            if (Cache.Instance.InPleaseWaitState)
            {
                return;
            }
            timeLinesCombo.Visible = false;
            revisionDateTimePicker.Visible = true;
            interactive = false;
            // Index -1 empties projectComboBox.Text, so ReloadData keeps "All" selected after
            // refilling the list.
            projectComboBox.SelectedIndex = -1;
            projectFilter = null;
            interactive = true;
            if (ReloadData(GetTimeline()))
            {
                InitializeUI();
            }
        }

        /// <summary>
        /// Shows the version history of the selected node. Virtual machine and system state entries
        /// are looked up by tree path; ordinary files by host, project and file path.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Cache.Instance.InPleaseWaitState)
            {
                return;
            }
            if (!MainSplash.IsConectServer)
            {
                MainSplash.DisconnectMessage();
                return;
            }
            
            // Children of sHyperV and children or grandchildren of sSystemState switch to the
            // timeline-by-path mode.
            bool hmvmode=false;
            var mode = FileVersions.ModeVersionInfo.File;
            if (filesTreeView.SelectedNode != null && filesTreeView.SelectedNode.Parent != null && sHyperV.Equals(filesTreeView.SelectedNode.Parent.Text))
            {
                hmvmode = true;
                mode = FileVersions.ModeVersionInfo.HyperV;
            }
            if (filesTreeView.SelectedNode != null && filesTreeView.SelectedNode.Parent != null && sSystemState.Equals(filesTreeView.SelectedNode.Parent.Text))
            {
                hmvmode = true;
                mode = FileVersions.ModeVersionInfo.SystemState;
            }
            if (filesTreeView.SelectedNode != null && filesTreeView.SelectedNode.Parent != null && filesTreeView.SelectedNode.Parent.Parent != null && sSystemState.Equals(filesTreeView.SelectedNode.Parent.Parent.Text))
            {
                hmvmode = true;
                mode = FileVersions.ModeVersionInfo.SystemState;
            }

            // getElementPath always returns one entry, so the path is at index 0.
            if (hmvmode)
            {
                var selectedNode = filesTreeView.SelectedNode;
                string[] selectedNodes = getElementPath(selectedNode);
                if (selectedNodes.Length == 0)
                {
                    MessageBox.Show(AppResources.NOSELECTEDTASK, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FileVersions fileVersions = new FileVersions(RemoteServices.Instance.BackupSets.GetTimeLineByPath(_selected, projectFilter,selectedNodes[0]), selectedNodes[0], _selected, mode);
                fileVersions.ShowDialog();
                return;
            }

            // Only file nodes have versions; folders and an empty selection show a warning.
            if (filesTreeView.SelectedNode == null || ((ClientFileInfoTree)filesTreeView.SelectedNode.Tag).ClientFileInfo == null)
            {
                MessageBox.Show(AppResources.NOSELECTEDFILES, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ClientFileInfo clientFile = ((ClientFileInfoTree)filesTreeView.SelectedNode.Tag).ClientFileInfo;
            // Project null means all projects.
            string project = projectComboBox.SelectedIndex <= 0 ? null : projectComboBox.Text;
            FileVersions fv = new FileVersions(RemoteServices.Instance.BackupSets.GetFileVersions(hostCombo.Text, project, clientFile.Path), clientFile);
            fv.ShowDialog();
            // When the dialog reports that no versions remain, the file is removed from the tree
            // and cache without a server call: everything is unchecked, only this node is checked,
            // and DeleteFiles with skipDelete removes the checked nodes.
            if (fv.IsEmpty)
            {
                UnselectAllNodes();
                filesTreeView.SelectedNode.Checked = true;
                DeleteFiles(new ClientFileInfo[] { clientFile }, true);
            }
        }

        /// <summary>
        /// Reloads for the newly chosen timeline and rebuilds the tree if the data changed.
        /// </summary>
        private void timeLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!interactive)
            {
                return;
            }
            if (ReloadData(GetTimeline()))
            {
                InitializeUI();
            }
        }
       
        /// <summary>
        /// Search text is stored lower-cased with spaces removed, e.g. "My Docs" becomes "mydocs",
        /// then the tree is rebuilt from the cached list.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            searchFilter = searchTextBox.Text.Replace(" ", "").ToLower();
           if (searchFilter != "")
                InitializeUI();
           InitializeUI();
        }

        /// <summary>
        /// Switches between all projects (date picker) and one project (timeline combo), stores the
        /// filter, refills the timelines and rebuilds the tree from the cached list.
        /// </summary>
        private void projectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!interactive)
            {
                return;
            }
            if (projectComboBox.SelectedIndex <= 0)
            {
                projectFilter = null;
                timeLinesCombo.Visible = false;
                revisionDateTimePicker.Visible = true;
            }
            else
            {
                projectFilter = projectComboBox.Text;
                timeLinesCombo.Visible = true;
                revisionDateTimePicker.Visible = false;
            }
            // Selecting the newest timeline inside FillTimeLines already triggers a reload when
            // the data differs.
            FillTimeLines();
            InitializeUI();
        }

        /// <summary>
        /// Runs only when a node ends up checked, and keeps the "Exchange" root and the other
        /// roots from staying checked together.
        /// </summary>
        private void filesTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            var node = (TriStateTreeNode) e.Node;
            if (node.CheckState == CheckState.Unchecked)
                return;

            // The node is the "Exchange" root or one of its direct children: every other root that
            // is not unchecked, the "Exchange" root aside, gets unchecked.
            if (e.Node.FullPath.ToLower().Equals("exchange") || (e.Node.Parent!=null && e.Node.Parent.FullPath.ToLower().Equals("exchange")))
            {
                foreach (TriStateTreeNode tn in filesTreeView.Nodes)
                {
                    if (tn != e.Node && tn != e.Node.Parent && tn.CheckState != CheckState.Unchecked)
                        tn.Checked = false;
                }
            }
            else
            {
                // Any other node: an "Exchange" root that is not unchecked gets unchecked.
                foreach (TriStateTreeNode tn in filesTreeView.Nodes)
                {
                    if (tn.FullPath.ToLower().Equals("exchange") && tn.CheckState != CheckState.Unchecked)
                        tn.Checked = false;
                }
            }
           

        }

        /// <summary>
        /// The calendar has closed, so the chosen date is loaded once.
        /// </summary>
        private void revisionDateTimePicker_CloseUp(object sender, EventArgs e)
        {
            if (!interactive)
            {
                return;
            }
            calendarVisible = false;
            if (ReloadData(GetTimeline()))
            {
                InitializeUI();
            }
        }

        /// <summary>
        /// Reloads for a date typed in directly; while the calendar is open, CloseUp does the
        /// reload instead.
        /// </summary>
        private void revisionDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (!interactive)
            {
                return;
            }
            if (!calendarVisible)
            {
                if (ReloadData(GetTimeline()))
                {
                    InitializeUI();
                }
            }
        }

        /// <summary>
        /// Marks the calendar as open, so ValueChanged waits for CloseUp.
        /// </summary>
        private void revisionDateTimePicker_DropDown(object sender, EventArgs e)
        {
            calendarVisible = true;
        }

        /// <summary>
        /// Restores the checked files. Virtual machine items go to their own restore dialog; system
        /// state items are replaced by their stored versions; mail items pass through a config
        /// dialog that can replace the file list. The rest go through the restore settings dialog
        /// and start a restore job on the server.
        /// </summary>
        private void restoreButton_Click(object sender, EventArgs e)
        {
            if (Cache.Instance.InPleaseWaitState)
            {
                return;
            }
            if (!MainSplash.IsConectServer)
            {
                MainSplash.DisconnectMessage();
                return;
            }
            if (!UserPermissions.RestoreManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Also sets restoreHyperV, restoreExchange and restoreSystemState, which choose the
            // branches below.
            ClientFileInfo[] selectedFiles = GetSelectedFiles(filesTreeView.Nodes);
            if (selectedFiles.Length == 0)
            {
                MessageBox.Show(AppResources.NOSELECTEDFILES, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the first checked node is used; the task of the first timeline entry for its
            // path supplies the versions the dialog shows.
            if (restoreHyperV)
            {
                var selectedNodes = GetSelectedNodes(filesTreeView.Nodes);
                if (selectedNodes == null)
                {
                    return;
                }
                // Paths come from tree text, e.g. "\\Hyper-V\VM1\", the same form addItem stored.
                string[] selectedNode = getSelectedElement(selectedNodes[0]);
                TaskInfo[] timelinebyPath = RemoteServices.Instance.BackupSets.GetTimeLineByPath(_selected, projectFilter, selectedNode[0]);
                if (timelinebyPath.Length != 0 && new RestoreHyperV(RemoteServices.Instance.BackupSets.GetVersionsListByTaskIdAndPath(_selected, timelinebyPath[0].TaskID, selectedNode[0])).ShowDialog() == DialogResult.OK)
                {
                    RestoreStatus restoreStatusHyperV = new RestoreStatus();
                    restoreStatusHyperV.ShowDialog(App.mainForm);
                }
                return;
            }
            // The selection is replaced by the versions of the first timeline entry's task; if
            // there are no timeline entries, the collected files are kept.
            if (restoreSystemState)
            {
                var selectedNodes = GetSelectedNodes(filesTreeView.Nodes);
                if (selectedNodes == null)
                {
                    return;
                }
                string[] selectedNode = getSelectedElement(selectedNodes[0]);
                TaskInfo[] timelinebyPath = RemoteServices.Instance.BackupSets.GetTimeLineByPath(_selected, projectFilter, selectedNode[0]);
                if (timelinebyPath.Length != 0)
                {
                    ClientFileInfo[] _clist = RemoteServices.Instance.BackupSets.GetVersionsListByTaskIdAndPath(_selected, timelinebyPath[0].TaskID, selectedNode[0]);
                    if (_clist == null)
                        return;
                    selectedFiles = _clist;
                }
            }

            RestoreSettings restoreSettings = new RestoreSettings();
            ExchangeConfig exchangeConfig=null;
            // Mail restores reset the shared RestoreExchange state before the config dialog, which
            // returns the config and the files to restore in its place.
            if (restoreExchange)
            {
                RestoreExchange.instance().Reset();
                restoreSettings.ExchangeMod = true;
                var frm = new RestoreExchangeConfig(selectedFiles);
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                exchangeConfig = frm.GetNewConfig();
                var configFiles = frm.GetNewFiles();
                
                if (configFiles == null) // it means user didn't choose config file
                {
                    MessageBox.Show(AppResources.EXCHANGE_CONFIG_ERROR + " " + AppResources.NOSELECTEDFILES,
                                        AppResources.ERROR_INFO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    selectedFiles = configFiles;
                }                
            }
            // On Windows, any path starting with "\\" switches the settings dialog to
            // restore-to-folder mode.
            if (RuntimeInfo.IsWindows)
            {
                foreach (ClientFileInfo item in selectedFiles)
                {
                    if (item.Path.IndexOf("\\\\") == 0)
                    {
                        restoreSettings.RestoreToFolderMode = true;
                        break;
                    }
                }
            }
            else
            {
                // On other systems any path not starting with "\\" switches it on instead.
                foreach (ClientFileInfo item in selectedFiles)
                {
                    if (item.Path.IndexOf("\\\\") != 0)
                    {
                        restoreSettings.RestoreToFolderMode = true;
                        break;
                    }
                }
            }
            if (restoreSettings.ShowDialog() == DialogResult.OK)
            {
                RestoreJob restoreJob = new RestoreJob();
                restoreJob.Files = selectedFiles;
                restoreJob.FileOverriding = restoreSettings.FileOverriding;
                restoreJob.DestinationPath = restoreSettings.DestinationPath;
                restoreJob.BackupOriginal = restoreSettings.BackupOriginal;
                // Off Windows the job carries the real Unix user id via Mono.Posix; on Windows it
                // is -1.
                if (!RuntimeInfo.IsWindows)
                {
                    restoreJob.UserId = Mono.Unix.UnixUserInfo.GetRealUser().UserId;
                }
                else
                {
                    restoreJob.UserId = -1;
                }
                RemoteServices.Instance.BackupSets.RestoreStart(restoreJob);
                // The cached job is marked initializing so the button toggle shows the status
                // button at once.
                if (Cache.Instance.RestoreJob != null)
                {
                    Cache.Instance.RestoreJob.State = RestoreState.Initializing;
                    SetActiveRestoreJob(Cache.Instance.RestoreJob);
                }
                RestoreStatus restoreStatus = new RestoreStatus();
                restoreStatus.Exchange = restoreExchange;
                restoreStatus.ExchangeConfig = exchangeConfig;
                restoreStatus.ShowDialog(App.mainForm);
            }
        }

        /// <summary>
        /// A right click selects the clicked node, so context menu actions work on the node under
        /// the mouse.
        /// </summary>
        private void filesTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                e.Node.TreeView.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Sets the shared wait flag, which the action handlers check to ignore clicks, and
        /// disables the filter controls and the tree.
        /// </summary>
        private void EnterPleaseWaitMode()
        {
            Cache.Instance.InPleaseWaitState = true;
            searchButton.Enabled = false;
            searchTextBox.Enabled = false;
            projectComboBox.Enabled = false;
            timeLinesCombo.Enabled = false;
            hostCombo.Enabled = false;
            filesTreeView.Enabled = false;
            revisionDateTimePicker.Enabled = false;
        }

        /// <summary>
        /// Clears the shared wait flag and enables the filter controls, the tree and the delete and
        /// restore buttons.
        /// </summary>
        private void LeavePleaseWaitMode()
        {
            Cache.Instance.InPleaseWaitState = false;
            searchButton.Enabled = true;
            searchTextBox.Enabled = true;
            projectComboBox.Enabled = true;
            timeLinesCombo.Enabled = true;
            hostCombo.Enabled = true;
            flatButtonDel.Enabled = true;
            flatButtonRestore.Enabled=true;
            filesTreeView.Enabled = true;
            revisionDateTimePicker.Enabled = true;
        }

        /// <summary>
        /// Same action as the restore button.
        /// </summary>
        private void restoreMenu_Click(object sender, EventArgs e)
        {
            restoreButton_Click(sender, e);
        }

        /// <summary>
        /// Starting a backup from the context menu needs an idle view, a server connection and
        /// restore permissions, checked here before addButton_Click.
        /// </summary>
        private void addMenu_Click(object sender, EventArgs e)
        {
            if (Cache.Instance.InPleaseWaitState)
            {
                return;
            }
            if (!MainSplash.IsConectServer)
            {
                MainSplash.DisconnectMessage();
                return;
            }
            if (!UserPermissions.RestoreManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            addButton_Click(null, null);
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void searchTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchButton_Click(null, null);
            }
        }

        /// <summary>
        /// Refresh button: forces a server reload by resetting the state-change time, reloads hosts
        /// and data, then applies DisplayInfo's filter and backup-state checks.
        /// </summary>
        private void flatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Cache.Instance.InPleaseWaitState)
                {
                    return;
                }
                if (!MainSplash.IsConectServer)
                {
                    MainSplash.DisconnectMessage();

                    return;
                }
                // Without this reset, ReloadData's cache check could skip the server call.
                ResetRefresh();
                LoadHosts();
                if (ReloadData(GetTimeline()))
                {
                    InitializeUI();
                }
                // DisplayInfo may reload again if filters need resetting.
                DisplayInfo();
                if (progress != null)
                {
                    progress.Dispose();
                    progress = null;
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("flatButton1_Click", ex);
            }
        }

        /// <summary>
        /// Resets the state-change time and lets DisplayInfo clear every filter and reload.
        /// </summary>
        private void flatButtonClearFiltr_Click(object sender, EventArgs e)
        {
            lastStateChange = DateTime.MinValue;
            DisplayInfo();
        }

        /// <summary>
        /// Opens the status window of the running restore.
        /// </summary>
        private void fBShow_Click(object sender, EventArgs e)
        {
            if (!MainSplash.IsConectServer)
            {
                MainSplash.DisconnectMessage();
                return;
            }
            var restoreStatus = new RestoreStatus();
            restoreStatus.ShowDialog();
        }

        private void viewPanel_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        /// <summary>
        /// Node of the path tree built from fileInfos. Each node is one path segment and keys its
        /// children by segment name. A node for a file's last segment holds that file's
        /// ClientFileInfo. The root has no path and no parent.
        /// </summary>
        private class ClientFileInfoTree
        {
            private ClientFileInfoTree parent;
            private Dictionary<string, ClientFileInfoTree> childs;
            private ClientFileInfo clientFileInfo;
            private bool special;

            /// <summary>
            /// Loaded: this node's children have been loaded into the TreeView. LoadedAll makes the
            /// check handler skip loading entirely.
            /// </summary>
            private bool loaded;
            private bool loadedall;

            private string path;

            public ClientFileInfoTree()
            {
                this.childs = new Dictionary<string, ClientFileInfoTree>();
            }

            /// <summary>
            /// Path holds only this segment, e.g. "docs" for C:\docs\a.txt, not the full path.
            /// </summary>
            public ClientFileInfoTree(string path, ClientFileInfoTree parent)
            {
                this.path = path;
                this.parent = parent;
                this.childs = new Dictionary<string, ClientFileInfoTree>();
            }

            public ClientFileInfoTree Parent
            {
                set
                {
                    this.parent = value;
                }
                get
                {
                    return this.parent;
                }
            }

            public String Path
            {
                set
                {
                    this.path = value;
                }
                get
                {
                    return this.path;
                }
            }

            public bool Special
            {
                set
                {
                    this.special = value;
                }
                get
                {
                    return this.special;
                }
            }

            public bool Loaded
            {
                set
                {
                    loaded = value;
                }
                get
                {
                    return loaded;
                }
            }

            public bool LoadedAll
            {
                set
                {
                    loadedall = value;
                }
                get
                {
                    return loadedall;
                }
            }

            /// <summary>
            /// Keys compare case-sensitively, so "Docs" and "docs" become separate children.
            /// </summary>
            public Dictionary<string, ClientFileInfoTree> Childs
            {
                set
                {
                    this.childs = value;
                }
                get
                {
                    return this.childs;
                }
            }

            /// <summary>
            /// Null on folder nodes; set only on the node for a file's last path segment.
            /// </summary>
            public ClientFileInfo ClientFileInfo
            {
                set
                {
                    this.clientFileInfo = value;
                }
                get
                {
                    return this.clientFileInfo;
                }
            }
        }

        /// <summary>
        /// Builds the path tree from the flat list, keeping only entries that pass the search and
        /// project filters and that have a usable file name.
        /// </summary>
        private ClientFileInfoTree BuildClientFileInfoTree(ClientFileInfo[] clientFileInfo)
        {
            ClientFileInfoTree result = new ClientFileInfoTree();

            foreach (ClientFileInfo fi in clientFileInfo)
            {
                if (fi != null)
                {
                    if (fi.Path != null)
                    {
                        // Search matches any part of the path, ignoring case.
                        if (String.IsNullOrEmpty(searchFilter) || fi.Path.IndexOf(searchFilter, StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            // With a project filter, entries without a project or from another
                            // project, compared ignoring case, are left out.
                            if (!String.IsNullOrEmpty(projectFilter))
                            {
                                bool add = false;
                                if (fi.ProjectName == null)
                                {
                                    continue;
                                }
                                if (fi.ProjectName.Equals(projectFilter, StringComparison.OrdinalIgnoreCase))
                                {
                                    add = true;
                                }
                                if (!add)
                                {
                                    continue;
                                }
                            }
                            // A path needs a backslash that is not its last character. Example:
                            // "C:\docs\a.txt" is kept, "C:\docs\" and "a.txt" are not.
                            int slash = fi.Path.LastIndexOf('\\');
                            int len = fi.Path.Length;
                            if (slash != -1 && slash != (len - 1))
                            {
                                string end = fi.Path.Substring(slash + 1, len - slash - 1);
                                // A last segment of exactly "." is left out.
                                if (end.Length != 1 || end[0] != '.')
                                {
                                    addItem(result, fi);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Walks the path segment by segment from the given node, creating missing children, and
        /// stores the file on the last one.
        /// </summary>
        private void addItem(ClientFileInfoTree clientFileInfoTree, ClientFileInfo clientFileInfo)
        {
            // Splits on the backslash the stored paths are written with, on every platform.
            string[] folders = clientFileInfo.Path.Split('\\');

            bool special = false;
            foreach (string folder in folders)
            {
                // Empty segments, such as the two at the start of "\\Hyper-V\VM1\disk", are
                // skipped but mark every node created after them as special; "C:\docs\a.txt" has
                // none.
                if (folder.Length == 0)
                {
                    special = true;
                    continue;
                }
                ClientFileInfoTree result = null;
                // An existing child is reused, so files sharing folders share their nodes, and a
                // special flag is set only when the node is first created.
                if (!clientFileInfoTree.Childs.TryGetValue(folder, out result))
                {
                    ClientFileInfoTree newNode = new ClientFileInfoTree(folder, clientFileInfoTree);
                    newNode.Special = special;
                    clientFileInfoTree.Childs.Add(folder, newNode);
                    clientFileInfoTree = newNode;
                }
                else
                {
                    clientFileInfoTree = result;
                }
            }
            // The node for the last segment holds the file; a second entry with the same path
            // replaces the first.
            clientFileInfoTree.ClientFileInfo = clientFileInfo;
        }
    }
}
