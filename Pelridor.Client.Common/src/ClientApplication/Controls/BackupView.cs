/*
 * Shows the user's backup projects as a scrolling list of BackupSetItem rows fetched from
 * RemoteServices and lets the user sort, create, edit, pause, resume, delete and start them. Every
 * change goes to the remote service first, then InitializeUI rebuilds the whole list and the main
 * form is flagged to refresh its data. InitializeUI is the only place that builds rows and
 * clearControl the only place that tears them down, so row event wiring stays paired. The fields
 * sortComparer and lastStateChange carry state between rebuilds: the first fixes row order, the
 * second lets DisplayBackupSetsInfo skip rebuilds when nothing has changed.
 */
using System;
using System.Windows.Forms;

using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Properties;
using Pelridor.Common.Runtime;

using Pelridor.Client.Common;

namespace Pelridor.Client.ClientApplication.Controls
{
    /// <summary>
    /// The control that shows the list of BackupSets
    /// </summary>
    public class BackupView : UserControlExt
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        private System.ComponentModel.IContainer components;
        private PictureBox backupPictureBox;
        private Label titleLabel;
        private Panel panelTop;
        private Panel panelDown;
        private Panel panel5;
        private Panel panelCenter;
        private Panel scrolledViewPanel;
        private Panel panelTopTitle;
        private Label label1;
        private Label nameColumnLabel;
        private FlatButton nameSort;
        private FlatButton lastrunSort;
        private Label lastRunColumnPanel;
        private Label stateColumnLabel;
        private Panel viewPanel;
        private Panel panelLeft;
        private Panel panelRight;
        private FlatButton flatButtonAddProject;
        private FlatButton flatButtonNearestBackup;
        private Panel panelLineLeft;
        private Panel panelLineTop;
        private Panel panelLineDown;
        private Panel panelLineRight;
        private FlatButton flatButtonDellProject;
        private Button buttonNewProject;
        
        /// <summary>
        /// Cache time of the last job state change seen by the latest successful rebuild;
        /// DisplayBackupSetsInfo rebuilds only when the cache reports a later time, and MinValue
        /// forces the next check to rebuild.
        /// </summary>
        private DateTime lastStateChange = DateTime.MinValue;
        /// <summary>
        /// Current row order; it starts with a last-run comparer built with false, so Ascending is
        /// false until the user toggles it.
        /// </summary>
        private IOrderedComparer<BackupSet> sortComparer = new LastCompletedRunComparer(false);
        
        public BackupView()
            : base()
        {
            InitializeComponent();
            // The designer sets a fixed title color, and this replaces it with the brand color.
            titleLabel.ForeColor = GlobalSettings.BrandImages.TekstLabel;
            
            Utils.BrendButton(flatButtonAddProject);
            Utils.BrendButton(flatButtonDellProject);
            Utils.BrendButton(flatButtonNearestBackup);
            
            flatButtonAddProject.Text = GlobalResources.CreateProject;
        }

        #region Event Thandling

        protected override void OnLoad(EventArgs e)
        {
            // Rows are loaded before base.OnLoad so that Load handlers already see a filled list
            // and correct button states.
            InitializeUI();

            titleLabel.Text = GlobalResources.MainMyProjectName;
            flatButtonAddProject.Text = GlobalResources.CreateProject;

            base.OnLoad(e);
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Finds the row whose BackupSet has the same Id and scrolls it into view; nothing happens
        /// if no row matches. The loop casts every child to BackupSetItem, which holds only because
        /// InitializeUI adds nothing else to scrolledViewPanel.
        /// </summary>
        public void ScrollToBackupSet(BackupSet backupSet)
        {
            foreach (BackupSetItem control in scrolledViewPanel.Controls)
            {
                if (control.BackupSet.Id.Equals(backupSet.Id))
                {
                    scrolledViewPanel.ScrollControlIntoView(control);
                    return;
                }
            }
        }

        /// <summary>
        /// Clearing lastStateChange and rebuilding makes the view current now, and it also makes
        /// the next DisplayBackupSetsInfo check rebuild again.
        /// </summary>
        public void ResetRefresh()
        {

            lastStateChange = DateTime.MinValue;
            InitializeUI();
        }

        #endregion

        #region Private methods

        private void InitializeUI()
        {
            InitializeUI(null);
        }

        /// <summary>
        /// Rebuilds every row from a fresh server fetch; when backupSet is given, the row with the
        /// same Id is scrolled into view. Drawing is suspended throughout so the user never sees
        /// the list half built.
        /// </summary>
        private void InitializeUI(BackupSet backupSet)
        {
            try
            {
                this.PaintDisabled = true;
                Utils.SuspendDrawing(this);
                BackupSet[] backupSets =
                    RemoteServices.Instance.BackupSets.GetBackupSets();
                // Array.Sort may throw if the comparer fails, and any such error lands in the
                // catch below with the old rows still in place.
                Array.Sort(backupSets, sortComparer);
                // Old rows are unhooked and disposed before the collection is cleared, so no stale
                // row keeps calling into this view.
                clearControl();
                scrolledViewPanel.Controls.Clear();
                // Only the sort button of the active column is visible, and its arrow image shows
                // the direction: p when ascending, p180 otherwise.
                if (sortComparer is LastCompletedRunComparer)
                {
                    nameSort.Visible = false;
                    lastrunSort.Visible = true;
                    lastrunSort.BackgroundImage = sortComparer.Ascending ? Pelridor.Properties.AppResources.p : Pelridor.Properties.AppResources.p180;
                }
                if (sortComparer is NameComparer)
                {
                    lastrunSort.Visible = false;
                    nameSort.Visible = true;
                    nameSort.BackgroundImage = sortComparer.Ascending ? Pelridor.Properties.AppResources.p : Pelridor.Properties.AppResources.p180;
                }
                // Rows docked to Top stack with the last one added at the top, so walking the
                // sorted array backwards shows it in sorted order; for sorted A, B, C the rows are
                // added C, B, A and appear A, B, C.
                for (int i = backupSets.Length - 1; i >= 0; i--)
                {
                    BackupSet backupSetItem = backupSets[i];
                    // Sets with a non-empty BriefcasePath never get a row here, so none of the row
                    // actions below can reach them.
                    if (string.IsNullOrEmpty(backupSetItem.BriefcasePath))
                    {
                        BackupSetItem item = new BackupSetItem();
                        item.ActivateBackupSet += ActivateBackupSet;
                        item.ModifyBackupSet += ModifyBackupSet;
                        item.DeleteBackupSet += DeleteBackupSet;
                        item.BackupSet = backupSetItem;
                        item.Dock = DockStyle.Top;
                        try
                        {
                            scrolledViewPanel.Controls.Add(item);
                        }
                        catch { continue; }
                        if (backupSet != null)
                        {
                            if (backupSetItem.Id.Equals(backupSet.Id))
                            {
                                scrolledViewPanel.ScrollControlIntoView(item);
                            }
                        }
                    }
                }
                // This is recorded only after a full rebuild; on failure the old value stays, so
                // the next poll tries again.
                lastStateChange = Cache.Instance.BackupJob.LastStateChange;
            }
            catch (Exception exception)
            {
                // Any failure in the rebuild, including the remote fetch, marks the server
                // connection as lost.
                MainSplash.IsConectServer = false;
                nlogger.ErrorException("InitializeUI(BackupSet backupSet)", exception);
            }
            finally
            {
                // Runs even after a failed load, so the delete, add and start buttons always
                // follow the ProjectManagement permission.
                this.flatButtonDellProject.Enabled = this.flatButtonNearestBackup.Enabled = 
                this.flatButtonAddProject.Enabled = Controller.UserPermissions.ProjectManagement;
                
                // Pairs with the SuspendDrawing call above; leaving it out would keep the control
                // frozen.
                Utils.ResumeDrawing(this);
                this.PaintDisabled = false;
            }
        }


        /// <summary>
        /// Flips the set between active and paused and sends the new state with false as the second
        /// argument; the user log records resume or pause by the new value. The list itself is not
        /// rebuilt here; only the main form is flagged.
        /// </summary>
        private void ActivateBackupSet(BackupSet backupSet)
        {
            try
            {
                backupSet.Active = !backupSet.Active;
                RemoteServices.Instance.BackupSets.UpdateBackupSet(backupSet, false);
                if (backupSet.Active)
                {
                    RemoteServices.Instance.Others.UserLogRasumeProject(backupSet.Name, BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType));
                }
                else
                {
                    RemoteServices.Instance.Others.UserLogPauseProject(backupSet.Name, BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType));
                }

                if (App.mainForm != null)
                {
                    ((MainFormInterface) App.mainForm).SetMustDataSetRefresh(true);
                }
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Removes the set only after the user answers Yes, then writes the delete to the user log
        /// and rebuilds the list.
        /// </summary>
        private void DeleteBackupSet(BackupSet backupSet)
        {
            try
            {
                if (
                    MessageBox.Show(AppResources.CONFIRM_DELETE, AppResources.DELETE,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    RemoteServices.Instance.BackupSets.RemoveBackupSet(backupSet.Id);
                    RemoteServices.Instance.Others.UserLogDeleteProject(backupSet.Name, BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType));
                    InitializeUI();
                }

                if (App.mainForm != null)
                {
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                }
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Opens the wizard on the given tab for the set; on the Mono runtime the method does
        /// nothing. OK with IsDeleted only reloads the list; OK without it saves the wizard's set
        /// with true and stores the returned next planned run on the caller's set.
        /// </summary>
        private void ModifyBackupSet(BackupSet backupSet, int tab)
        {
            if (!RuntimeInfo.IsMonoRuntime)
            {
                BackupWizzard wizzard = new BackupWizzard();
                wizzard.SelectedTabIndex = tab;
                wizzard.BackupSet = backupSet;
                if (wizzard.ShowDialog() == DialogResult.OK)
                {
                    if (wizzard.IsDeleted)
                    {
                        InitializeUI();
                    }
                    else
                    {
                        try
                        {
                        // A failed save is only logged; the list is still rebuilt below and
                        // scrolled to this set.
                        backupSet.NextPlannedRun =
                            RemoteServices.Instance.BackupSets.UpdateBackupSet(wizzard.BackupSet, true);

                        }
                        catch (Exception exception)
                        {
                            nlogger.ErrorException(exception.Message, exception);}

                        InitializeUI(backupSet);
                    }
                }

                if (App.mainForm != null)
                {
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                }

                // Drops the wizard's reference to the set once the dialog is done.
                wizzard.BackupSet = null;
            }
        }

        /// <summary>
        /// Needs ProjectManagement and is a no-op on Mono. A set confirmed in the wizard is added
        /// remotely, the list is rebuilt and scrolled to it (a failed add is only logged), and
        /// ResetRefresh then reloads again whether or not the dialog was confirmed.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (!Controller.UserPermissions.ProjectManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            if (!RuntimeInfo.IsMonoRuntime)
            {
                BackupWizzard wizzard = new BackupWizzard();
                if (wizzard.ShowDialog() == DialogResult.OK)
                {
                    BackupSet backupSet = wizzard.BackupSet;
                    try
                    {
                        RemoteServices.Instance.BackupSets.AddBackupSet(backupSet);

                        // Drawing is suspended around the rebuild and the scroll so both show as
                        // one change; InitializeUI's own suspend and resume are nested inside this
                        // pair.
                        this.PaintDisabled = true;
                        Utils.SuspendDrawing(this);
                        InitializeUI();
                        ScrollToBackupSet(backupSet);
                    }
                    catch (Exception exception)
                    {
                        nlogger.ErrorException(exception.Message, exception);
                    }
                    finally
                    {
                        Utils.ResumeDrawing(this);
                        this.PaintDisabled = false;
                    }

                }

                if (App.mainForm != null)
                {
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                }
                ResetRefresh();
            }
        }


        /// <summary>
        /// Pauses every set the server returns, including ones that have no row, with one update
        /// call each; if one call throws, the loop stops and the sets already updated stay paused.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (BackupSet backupSetIterated in RemoteServices.Instance.BackupSets.GetBackupSets())
                {
                    backupSetIterated.Active = false;
                    RemoteServices.Instance.BackupSets.UpdateBackupSet(backupSetIterated, false);
                }

                InitializeUI();
                if (App.mainForm != null)
                {
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                }

            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Resumes every set the server returns, one update at a time; a failing update ends the
        /// loop and is only logged.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (BackupSet backupSetIterated in RemoteServices.Instance.BackupSets.GetBackupSets())
                {
                    backupSetIterated.Active = true;
                    RemoteServices.Instance.BackupSets.UpdateBackupSet(backupSetIterated, false);
                }
                InitializeUI();
                if (App.mainForm != null)
                {
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                }
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
        }

        #endregion

        /// <summary>
        /// Polled refresh: rebuilds only if the cache's last state change is later than the one
        /// stored by the previous rebuild, so repeated calls with no new job activity cost nothing.
        /// </summary>
        public void DisplayBackupSetsInfo()
        {
            if (Cache.Instance.BackupJob.LastStateChange > lastStateChange)
            {
                const BackupSet value = null;
                InitializeUI(value);
            }
        }

        /// <summary>
        /// Clicking the active column flips its direction; switching from the name column builds a
        /// new last-run comparer with false, so Ascending starts false.
        /// </summary>
        private void lastrunSort_Click(object sender, EventArgs e)
        {
            if (sortComparer is LastCompletedRunComparer)
            {
                sortComparer.Ascending = !sortComparer.Ascending;
            }
            else
            {
                sortComparer = new LastCompletedRunComparer(false);
            }
            InitializeUI();
        }

        /// <summary>
        /// Same toggle for names, except that a newly chosen name sort is built with true, so
        /// Ascending starts true.
        /// </summary>
        private void nameSort_Click(object sender, EventArgs e)
        {
            if (sortComparer is NameComparer)
            {
                sortComparer.Ascending = !sortComparer.Ascending;
            }
            else
            {
                sortComparer = new NameComparer(true);
            }
            InitializeUI();
        }

        /// <summary>
        /// Backup start Selected
        /// </summary>
        private void execButton_Click(object sender, EventArgs e)
        {
            // Checks run in order: permission, then the main form's BriefcaseProjectStatus, then
            // the job state.
            if (!Controller.UserPermissions.ProjectManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            if (((MainFormInterface)App.mainForm).BriefcaseProjectStatus())
            {
                return;
            }
            BackupJob job = Cache.Instance.BackupJob;
            // Starting is allowed only while the current job is in Standby or Error, or when the
            // current job is a briefcase job.
            if (job.State != BackupState.NotRunning && job.State != BackupState.Error && !Cache.Instance.BackupJob.IsBriefcase)
            {
                MessageBox.Show(
                    string.Format(AppResources.BACKUPISRUNNING, job.BackupName), AppResources.WARNING_INFO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool isSelectedProject = false;
            System.Collections.Generic.List<BackupSet> selectedBackupSet = new System.Collections.Generic.List<BackupSet>();
            // Selected rows are gathered in their current list order; rows without a BackupSet are
            // skipped.
            foreach (var con in scrolledViewPanel.Controls)
            {
                BackupSetItem si = con as BackupSetItem;
                if (si != null && si.IsSelected && si.BackupSet != null)
                {
                    isSelectedProject = true;
                    selectedBackupSet.Add(si.BackupSet);
                }
            }

            try
            {
                RemoteServices.Instance.BackupSets.BackupStart(selectedBackupSet.ToArray());
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
            if (!isSelectedProject)
            {
                MessageBox.Show(AppResources.NOSELECTEDPROJECTS, AppResources.WARNING_INFO,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }

        /// <summary>
        /// Disposes every child of the list panel, unhooking row events and clearing each row's set
        /// first. The children are copied to an array first because disposing a child removes it
        /// from Controls, which would break a direct foreach over the collection.
        /// </summary>
        private void clearControl()
        {
            Control[] controls = new Control[scrolledViewPanel.Controls.Count];
            scrolledViewPanel.Controls.CopyTo(controls, 0);
            foreach (Control control in controls)
            {
                if (control is BackupSetItem)
                {
                    ((BackupSetItem) control).ActivateBackupSet -= ActivateBackupSet;
                    ((BackupSetItem) control).ModifyBackupSet -= ModifyBackupSet;
                    ((BackupSetItem) control).DeleteBackupSet -= DeleteBackupSet;
                    ((BackupSetItem) control).BackupSet = null;
                }
                control.Dispose();
            }
        }

        /// <summary>
        /// Delete Project Click.
        /// </summary>
        private void deleteProj_Click(object sender, EventArgs e)
        {
            // Walks the rows and asks separately for each selected one, so a No skips only that
            // set. The rows are not touched during the loop, and one rebuild afterwards removes
            // the deleted ones.
            if (!Controller.UserPermissions.ProjectManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            try
            {
                foreach (var con in scrolledViewPanel.Controls)
                {
                    BackupSetItem si = con as BackupSetItem;
                    if (si != null && si.IsSelected && si.BackupSet != null)
                    {
                        if (MessageBox.Show(string.Format(AppResources.DellProject, si.BackupSet.Name),
                         AppResources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            RemoteServices.Instance.BackupSets.RemoveBackupSet(si.BackupSet.Id);
                            RemoteServices.Instance.Others.UserLogDeleteProject(si.BackupSet.Name, BackupTools.GetProjectTypeString(si.BackupSet.BackupSetBackupType));
                        }
                    }
                }

                InitializeUI(null);
                if (App.mainForm != null)
                {
                    ((MainFormInterface) App.mainForm).SetMustDataSetRefresh(true);
                }
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Opens the WinForms BackupWizzard as the add button does (same permission check and Mono
        /// branch); the WPF ChooseBackupsetTypeForm wizard has no OK path.
        /// </summary>
        private void buttonNewProject_Click(object sender, EventArgs e)
        {
            addButton_Click(sender, e);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created components, so it may be null and is checked
            // first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupView));
            this.backupPictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelDown = new System.Windows.Forms.Panel();
            this.buttonNewProject = new System.Windows.Forms.Button();
            this.flatButtonDellProject = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonAddProject = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonNearestBackup = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.scrolledViewPanel = new System.Windows.Forms.Panel();
            this.panelTopTitle = new System.Windows.Forms.Panel();
            this.panelLineTop = new System.Windows.Forms.Panel();
            this.panelLineDown = new System.Windows.Forms.Panel();
            this.panelLineRight = new System.Windows.Forms.Panel();
            this.panelLineLeft = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.nameColumnLabel = new System.Windows.Forms.Label();
            this.nameSort = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.lastrunSort = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.lastRunColumnPanel = new System.Windows.Forms.Label();
            this.stateColumnLabel = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.viewPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelDown.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelTopTitle.SuspendLayout();
            this.viewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backupPictureBox
            // 
            resources.ApplyResources(this.backupPictureBox, "backupPictureBox");
            this.backupPictureBox.Name = "backupPictureBox";
            this.backupPictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
            this.titleLabel.Name = "titleLabel";
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.titleLabel);
            this.panelTop.Controls.Add(this.backupPictureBox);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            // 
            // panelDown
            // 
            this.panelDown.BackColor = System.Drawing.Color.White;
            this.panelDown.Controls.Add(this.buttonNewProject);
            this.panelDown.Controls.Add(this.flatButtonDellProject);
            this.panelDown.Controls.Add(this.flatButtonAddProject);
            this.panelDown.Controls.Add(this.flatButtonNearestBackup);
            resources.ApplyResources(this.panelDown, "panelDown");
            this.panelDown.Name = "panelDown";
            // 
            // buttonNewProject
            // 
            resources.ApplyResources(this.buttonNewProject, "buttonNewProject");
            this.buttonNewProject.Name = "buttonNewProject";
            this.buttonNewProject.UseVisualStyleBackColor = true;
            this.buttonNewProject.Click += new System.EventHandler(this.buttonNewProject_Click);
            // 
            // flatButtonDellProject
            // 
            resources.ApplyResources(this.flatButtonDellProject, "flatButtonDellProject");
            this.flatButtonDellProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonDellProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonDellProject.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonDellProject.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonDellProject.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonDellProject.ForeColor = System.Drawing.Color.White;
            this.flatButtonDellProject.Name = "flatButtonDellProject";
            this.flatButtonDellProject.UseVisualStyleBackColor = false;
            this.flatButtonDellProject.Click += new System.EventHandler(this.deleteProj_Click);
            // 
            // flatButtonAddProject
            // 
            resources.ApplyResources(this.flatButtonAddProject, "flatButtonAddProject");
            this.flatButtonAddProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonAddProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonAddProject.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonAddProject.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonAddProject.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonAddProject.ForeColor = System.Drawing.Color.White;
            this.flatButtonAddProject.Name = "flatButtonAddProject";
            this.flatButtonAddProject.UseVisualStyleBackColor = false;
            this.flatButtonAddProject.Click += new System.EventHandler(this.addButton_Click);
            // 
            // flatButtonNearestBackup
            // 
            this.flatButtonNearestBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonNearestBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonNearestBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonNearestBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonNearestBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            resources.ApplyResources(this.flatButtonNearestBackup, "flatButtonNearestBackup");
            this.flatButtonNearestBackup.ForeColor = System.Drawing.Color.White;
            this.flatButtonNearestBackup.Name = "flatButtonNearestBackup";
            this.flatButtonNearestBackup.UseVisualStyleBackColor = false;
            this.flatButtonNearestBackup.Click += new System.EventHandler(this.execButton_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panelCenter);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panelCenter
            // 
            this.panelCenter.BackColor = System.Drawing.Color.White;
            this.panelCenter.Controls.Add(this.scrolledViewPanel);
            this.panelCenter.Controls.Add(this.panelTopTitle);
            this.panelCenter.Controls.Add(this.panelLeft);
            this.panelCenter.Controls.Add(this.panelRight);
            resources.ApplyResources(this.panelCenter, "panelCenter");
            this.panelCenter.Name = "panelCenter";
            // 
            // scrolledViewPanel
            // 
            resources.ApplyResources(this.scrolledViewPanel, "scrolledViewPanel");
            this.scrolledViewPanel.Name = "scrolledViewPanel";
            // 
            // panelTopTitle
            // 
            this.panelTopTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            resources.ApplyResources(this.panelTopTitle, "panelTopTitle");
            this.panelTopTitle.Controls.Add(this.panelLineTop);
            this.panelTopTitle.Controls.Add(this.panelLineDown);
            this.panelTopTitle.Controls.Add(this.panelLineRight);
            this.panelTopTitle.Controls.Add(this.panelLineLeft);
            this.panelTopTitle.Controls.Add(this.label1);
            this.panelTopTitle.Controls.Add(this.nameColumnLabel);
            this.panelTopTitle.Controls.Add(this.nameSort);
            this.panelTopTitle.Controls.Add(this.lastrunSort);
            this.panelTopTitle.Controls.Add(this.lastRunColumnPanel);
            this.panelTopTitle.Controls.Add(this.stateColumnLabel);
            this.panelTopTitle.Name = "panelTopTitle";
            // 
            // panelLineTop
            // 
            this.panelLineTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.panelLineTop, "panelLineTop");
            this.panelLineTop.Name = "panelLineTop";
            // 
            // panelLineDown
            // 
            resources.ApplyResources(this.panelLineDown, "panelLineDown");
            this.panelLineDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panelLineDown.Name = "panelLineDown";
            // 
            // panelLineRight
            // 
            resources.ApplyResources(this.panelLineRight, "panelLineRight");
            this.panelLineRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panelLineRight.Name = "panelLineRight";
            // 
            // panelLineLeft
            // 
            resources.ApplyResources(this.panelLineLeft, "panelLineLeft");
            this.panelLineLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panelLineLeft.Name = "panelLineLeft";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // nameColumnLabel
            // 
            resources.ApplyResources(this.nameColumnLabel, "nameColumnLabel");
            this.nameColumnLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.nameColumnLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nameColumnLabel.ForeColor = System.Drawing.Color.Black;
            this.nameColumnLabel.Name = "nameColumnLabel";
            this.nameColumnLabel.Click += new System.EventHandler(this.nameSort_Click);
            // 
            // nameSort
            // 
            this.nameSort.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nameSort, "nameSort");
            this.nameSort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nameSort.FlatAppearance.BorderSize = 0;
            this.nameSort.Name = "nameSort";
            this.nameSort.UseVisualStyleBackColor = false;
            this.nameSort.Click += new System.EventHandler(this.nameSort_Click);
            // 
            // lastrunSort
            // 
            resources.ApplyResources(this.lastrunSort, "lastrunSort");
            this.lastrunSort.BackColor = System.Drawing.Color.White;
            this.lastrunSort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lastrunSort.FlatAppearance.BorderSize = 0;
            this.lastrunSort.Name = "lastrunSort";
            this.lastrunSort.UseVisualStyleBackColor = false;
            this.lastrunSort.Click += new System.EventHandler(this.lastrunSort_Click);
            // 
            // lastRunColumnPanel
            // 
            resources.ApplyResources(this.lastRunColumnPanel, "lastRunColumnPanel");
            this.lastRunColumnPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.lastRunColumnPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lastRunColumnPanel.ForeColor = System.Drawing.Color.Black;
            this.lastRunColumnPanel.Name = "lastRunColumnPanel";
            this.lastRunColumnPanel.Click += new System.EventHandler(this.lastrunSort_Click);
            // 
            // stateColumnLabel
            // 
            resources.ApplyResources(this.stateColumnLabel, "stateColumnLabel");
            this.stateColumnLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.stateColumnLabel.ForeColor = System.Drawing.Color.Black;
            this.stateColumnLabel.Name = "stateColumnLabel";
            // 
            // panelLeft
            // 
            resources.ApplyResources(this.panelLeft, "panelLeft");
            this.panelLeft.Name = "panelLeft";
            // 
            // panelRight
            // 
            resources.ApplyResources(this.panelRight, "panelRight");
            this.panelRight.Name = "panelRight";
            // 
            // viewPanel
            // 
            this.viewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(243)))));
            resources.ApplyResources(this.viewPanel, "viewPanel");
            this.viewPanel.Controls.Add(this.panel5);
            this.viewPanel.Controls.Add(this.panelDown);
            this.viewPanel.Name = "viewPanel";
            // 
            // BackupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.viewPanel);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            resources.ApplyResources(this, "$this");
            this.Name = "BackupView";
            ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelDown.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelTopTitle.ResumeLayout(false);
            this.panelTopTitle.PerformLayout();
            this.viewPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion



    }
}
