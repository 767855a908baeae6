/*
 * A Windows Forms dialog that shows the progress and final result of a backup job by polling once
 * per second from a timer. Each tick picks a job: the cached one unless it is a briefcase job, in
 * which case it uses the last non-briefcase job from the remote service. The tick then marks the
 * form ready once that job has started or finished, and InitializeUI redraws the labels, progress
 * bar, speed and a per-file grid from it. After a NotRunning or Error job has been drawn, lockJob
 * stops further polling so the final status stays on screen. The cancel and pause buttons call
 * remote backup methods and also change the cached job's state directly. A custom grid column
 * paints each file's integer progress as a filled bar with a percentage.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NLog;
using Pelridor.Client.ClientApplication.Controller;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.Common.Utils;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.Runtime;
using Pelridor.Common.Utils;

#endregion

namespace Pelridor.Client.ClientApplication.Forms
{
    using Properties = Pelridor.Properties;
    /// <summary>
    /// Status dialog for one backup job. isInitialized, lockJob and shouldClose are the only state
    /// that carries over between ticks and clicks besides the chosen job.
    /// </summary>
    public class BackupStatus : FormExt
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Stays false until the polled job has left NotRunning or reports JobFinished, so a job
        /// that has not started yet is never drawn as a finished result. Once true it stays true.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// When true, the OK button is hidden and a NotRunning or Error job sets DialogResult to
        /// OK, which ends the dialog when it was shown modally.
        /// </summary>
        private bool autoClose;
        /// <summary>
        /// Job last chosen by timer1_Tick; InitializeUI and errorsButton_Click read it, and it
        /// keeps its previous value when a tick finds no suitable job.
        /// </summary>
        private BackupJob job;
        /// <summary>
        /// Set when a NotRunning or Error job has been drawn; timer1_Tick then returns at once.
        /// pauseButton_Click still calls InitializeUI directly.
        /// </summary>
        private bool lockJob = false;
        /// <summary>
        /// Used only under Mono: set by flatButtonOk_Click so that BackupStatus_FormClosing lets
        /// exactly one user close through, then cleared again.
        /// </summary>
        private bool shouldClose;
        private IContainer components;
        private Label backupPercentage;
        private System.Windows.Forms.Timer timer1;
        private Label statusNameLabel;
        private Label speedLabel;
        private Label backupName;
        private ProgressBar backupProgressBar;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonOk;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonError;
        private Panel panel1;
        private PictureBox pictureBoxLogo;
        private Panel panel3;
        private Panel panel10;
        private Panel panel11;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonCancel;
        private Pelridor.Client.ClientApplication.Controls.FlatButton pauseButton;
        private DataGridView dataGridViewFile;
        private Panel panel2;
        private Panel panel4;
        private Label labelAll;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn Size;

        /// <summary>
        /// The progress column is appended after FileName and Size from InitializeComponent, so it
        /// lands at index 2, the index ShowDataGrid writes progress to.
        /// </summary>
        public BackupStatus()
        {
            this.InitializeComponent();
            Utils.BrendButton(this.flatButtonCancel);
            Utils.BrendButton(this.pauseButton);
            Utils.BrendButton(this.flatButtonError);
            Utils.BrendButton(this.flatButtonOk);

            var c = new DataGridViewProgressColumn();
            this.dataGridViewFile.Columns.Add(c);
            c.Name = Properties.AppResources.BackupStatusProgress;
            this.speedLabel.Text = "";

            this.isInitialized = false;
            this.Text = string.Format(Properties.AppResources.BackupStatusFormTitleFormat, BrandParameters.ProductName);
            this.Icon = BrandIcons.Main;

            this.pictureBoxLogo.Image = BrandImages.LoginLogo;
        }

        /// <summary>
        /// Same setup as the parameterless constructor; autoClose is read on each InitializeUI
        /// call.
        /// </summary>
        public BackupStatus(bool autoClose) : this()
        {
            this.autoClose = autoClose;
        }

        /// <summary>
        /// Rebuilds the visible state from this.job. The visibility of the error button, cancel
        /// button, percentage, progress bar and speed is gathered in locals and applied at the end,
        /// so a control shows only if the current branch asks for it. The early returns after a
        /// missing backup set skip that final step and leave those controls as they were.
        /// </summary>
        private void InitializeUI()
        {
            // The pause button can call this before any tick has chosen a job.
            if (this.job == null) return;
         
            // Both buttons are enabled only with the ProjectManagement permission; their click
            // handlers check it again.
            this.flatButtonCancel.Enabled = this.pauseButton.Enabled = UserPermissions.ProjectManagement;

            this.flatButtonOk.Visible = !this.autoClose;
            this.backupName.Text = this.job.BackupName;

            if (RuntimeInfo.IsMonoRuntime)
            {
                this.backupName.Visible = false;
            }

            var errorsVisible = false;
            var cancelVisible = false;
            var backupPercentageVisible = false;
            var backupProgressBarVisible = false;
            var speedVisible = false;

            this.statusNameLabel.ForeColor = Color.Black;
            // Terminal branch: the job has stopped, with or without an error.
            if (this.job.State == BackupState.NotRunning || this.job.State == BackupState.Error)
            {
                backupPercentageVisible = false;
                backupProgressBarVisible = false;

                string filesStat;
                // Both formats get the same arguments; only the resource string differs, chosen by
                // whether any file was sent. Example: 7 sent, 3 duplicates, 12 planned gives the
                // arguments 10 and 12, plus the size of sent and duplicate data.
                if (this.job.SendFilesCount > 0)
                {
                    filesStat = string.Format(Properties.AppResources.FILESSTAT,
                        (this.job.SendFilesCount + this.job.DuplicatesCount),
                        this.job.PlannedSendFilesCount, Utils.SizeToHumanReadable(this.job.SendFilesSize + this.job.DuplicatesSize));
                }
                else
                {
                    filesStat = string.Format(Properties.AppResources.FILESSTAT3,
                        (this.job.SendFilesCount + this.job.DuplicatesCount), this.job.PlannedSendFilesCount,
                        Utils.SizeToHumanReadable(this.job.SendFilesSize + this.job.DuplicatesSize));
                }

                // Locked before the remote lookups, so even if a lookup below returns early, later
                // ticks no longer poll.
                this.lockJob = true;
                this.flatButtonCancel.Visible = false;
                BackupSet backupSet = null;
                LogEntry logEntry = null;
                switch (this.job.State)
                {
                    // Clears the cached "accountInfo" entry, then loads the backup set and its log
                    // entry. The error button shows when that entry exists and is not Info. The
                    // label turns red for Error and orange for Warning; any other log type keeps
                    // the old text in black.
                    case BackupState.Error:
                        Cache.Instance.Delete("accountInfo");
                        backupSet = RemoteServices.Instance.BackupSets.GetBackupSet(this.job.BackupSetId);
                        if (backupSet == null)
                        {
                            nlogger.Error("InitializeUI BackupSet no found");
                            // Returning here skips the visibility updates at the end of the
                            // method.
                            return;
                        }
                        logEntry = RemoteServices.Instance.Others.GetLog(backupSet.LogEntryId);
                        if (logEntry != null && logEntry.EntryType != LogEntryType.Info)
                            errorsVisible = true;
                        if (backupSet.LogEntryType == LogEntryType.Error)
                        {
                            this.statusNameLabel.ForeColor = Color.Red;
                            this.statusNameLabel.Text = Properties.AppResources.BS_ERROR + filesStat;
                        }
                        else if (backupSet.LogEntryType == LogEntryType.Warning)
                        {
                            this.statusNameLabel.ForeColor = Color.Orange;
                            this.statusNameLabel.Text = Properties.AppResources.BS_WARNING + filesStat;
                        }

                        this.dataGridViewFile.RowCount = 0;
                        this.labelAll.Text = "";
                        break;
                    // Reached for NotRunning: gray "break" text if the job was aborted, otherwise
                    // green OK text, each followed by the file statistics.
                    default:
                        backupSet = RemoteServices.Instance.BackupSets.GetBackupSet(this.job.BackupSetId);
                        if (backupSet == null)
                        {
                            nlogger.Error("InitializeUI BackupSet no found");
                            return;
                        }
                        logEntry = RemoteServices.Instance.Others.GetLog(backupSet.LogEntryId);


                        this.labelAll.Text = "";
                        if (this.job.Aborted)
                        {
                            this.statusNameLabel.ForeColor = Color.Gray;
                            this.statusNameLabel.Text = Properties.AppResources.BACKUPBREAK + filesStat;
                        }
                        else
                        {
                            this.statusNameLabel.ForeColor = Color.Green;
                            this.statusNameLabel.Text = Properties.AppResources.BS_OK + filesStat;
                        }
                        this.dataGridViewFile.RowCount = 0;
                        break;
                }
                // Finished jobs also drop the cached "accountInfo" entry, whichever case ran
                // above.
                if (this.job.JobFinished)
                {
                    Cache.Instance.Delete("accountInfo");
                }
                if (this.autoClose)
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                backupPercentageVisible = true;
                backupProgressBarVisible = true;
                this.backupProgressBar.Value = this.job.Progress;
                this.backupPercentage.Text = this.job.Progress + "%";

                // This switch decides which controls appear; the next one sets the status text.
                // Error and NotRunning never reach here because the outer if handles them.
                // Initializing and Suspended show only the cancel button. The four transfer states
                // also show the speed, summary and file grid.
                switch (this.job.State)
                {
                    case BackupState.Error:
                        break;
                    case BackupState.NotRunning:
                        break;
                    case BackupState.Initializing:
                    case BackupState.Suspended:
                        cancelVisible = true;
                        break;
                    case BackupState.SnapshotCreating:
                    case BackupState.Uploading:
                    case BackupState.FileCopying:
                    case BackupState.Comparing:
                        speedVisible = true;

                        cancelVisible = true;

                        // Arguments in order: planned file count, FileToSend, DataToSend, sent
                        // plus duplicate count, sent plus duplicate size.
                        labelAll.Text = string.Format(Properties.AppResources.BackupStatusSummary,
                            this.job.PlannedSendFilesCount, this.job.FileToSend,
                            Utils.SizeToHumanReadable(this.job.DataToSend), this.job.SendFilesCount + this.job.DuplicatesCount,
                            Utils.SizeToHumanReadable(this.job.SendFilesSize + this.job.DuplicatesSize));

                        // At or below 1000 the speed label keeps its previous text, which starts
                        // empty from the constructor.
                        if (this.job.TransferSpeed > 1000)
                            this.speedLabel.Text = $"{Properties.AppResources.TRANSFERSPEED}{Utils.SizeToHumanReadableBit(this.job.TransferSpeed)}/s";

                        // ShowDataGrid returns at once on null, so a job without a file list keeps
                        // the rows from the earlier tick.
                        if (this.job.FilesProgress != null)
                            this.ShowDataGrid(this.job.FilesProgress);
                        else
                            this.ShowDataGrid(null);

                        break;
                }
                // States not listed here, Aborted aside, leave statusNameLabel with its previous
                // text.
                switch (this.job.State)
                {
                    case BackupState.Aborted:
                        this.statusNameLabel.Text = Properties.AppResources.BS_ABORTED;
                        break;
                    case BackupState.Initializing:
                        this.statusNameLabel.Text = Properties.AppResources.BS_INITIALIZATION;
                        if (this.job.DbBackup)
                        {
                            this.statusNameLabel.Text = Properties.AppResources.BS_INITIALIZATIONDB;
                        }
                        break;
                    case BackupState.Suspended:
                        this.statusNameLabel.Text = Properties.AppResources.BS_SUSPENDED;
                        break;
                    case BackupState.Uploading:
                        this.statusNameLabel.Text = Properties.AppResources.BS_UPLOAD;
                        break;
                    case BackupState.SnapshotCreating:
                        this.statusNameLabel.Text = Properties.AppResources.BS_SNAPSHOTCREATING;
                        break;
                    case BackupState.FileCopying:
                        this.statusNameLabel.Text = Properties.AppResources.BS_FILECOPYING;
                        break;
                    case BackupState.Comparing:
                        this.statusNameLabel.Text = Properties.AppResources.BS_COMPARING;
                        break;
                }
            }
            // Applies the flags gathered above; any control not switched on by a branch is hidden.
            this.flatButtonError.Visible = errorsVisible;
            this.flatButtonCancel.Visible = cancelVisible;

            this.backupPercentage.Visible = backupPercentageVisible;
            this.backupProgressBar.Visible = backupProgressBarVisible;
            this.speedLabel.Visible = speedVisible;
        }


        /// <summary>
        /// Called every 1000 ms. It chooses the job, latches isInitialized, and only then lets
        /// InitializeUI draw.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.lockJob) return;
            // A briefcase job in the cache is not shown. Instead, the last job from the remote
            // service is used, but only if it is non-briefcase; otherwise the job from the earlier
            // tick is kept.
            if (!Cache.Instance.BackupJob.IsBriefcase)
            {
                this.job = Cache.Instance.BackupJob;
            }
            else
            {
                var lastJob = RemoteServices.Instance.BackupSets.GetLastBackupJob();
                if (lastJob != null && !lastJob.IsBriefcase)
                {
                    this.job = lastJob;
                }
            }

            if (this.job == null) return;

            // Latch: once the job has started or finished, every later tick redraws until lockJob
            // is set.
            if (!this.isInitialized)
            {
                if (this.job.State != BackupState.NotRunning || this.job.JobFinished)
                {
                    this.isInitialized = true;
                }
            }
            if (this.isInitialized)
            {
                this.InitializeUI();
            }
        }

        /// <summary>
        /// Runs on the thread started by cancelButton_Click, so the form closes without waiting for
        /// the remote stop.
        /// </summary>
        private void BackupStop()
        {
            RemoteServices.Instance.BackupSets.BackupStop();
        }

        /// <summary>
        /// Checks the permission, then marks the cached job Aborted locally before the stop
        /// request. It hides cancel, starts BackupStop on a new thread and closes the form.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (!UserPermissions.ProjectManagement)
            {
                MessageBox.Show(Properties.AppResources.NO_PERMISSIONS,
                    Properties.AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var job = Cache.Instance.BackupJob;
            if (job.State != BackupState.NotRunning || (job.State != BackupState.Error && job.State != BackupState.Aborted))
            {
                job.State = BackupState.Aborted;
                this.flatButtonCancel.Visible = false;
                this.Invalidate();
                var tCancel = new Thread(this.BackupStop);
                tCancel.Start();
                this.Close();
            }
        }

        /// <summary>
        /// Toggles only between Uploading and Suspended. The button text names the next action, and
        /// the local state change lets InitializeUI reflect it before the next tick. In other
        /// states it only redraws.
        /// </summary>
        private void pauseButton_Click(object sender, EventArgs e)
        {
            if (!UserPermissions.ProjectManagement)
            {
                MessageBox.Show(Properties.AppResources.NO_PERMISSIONS,
                    Properties.AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var job = Cache.Instance.BackupJob;
            if (job.State == BackupState.Suspended)
            {
                this.pauseButton.Text = Properties.AppResources.BackupPause;
                RemoteServices.Instance.BackupSets.BackupSuspend(false);
                job.State = BackupState.Uploading;
            }
            else if (job.State == BackupState.Uploading)
            {
                this.pauseButton.Text = Properties.AppResources.BackupResume;
                RemoteServices.Instance.BackupSets.BackupSuspend(true);
                job.State = BackupState.Suspended;
            }
            this.InitializeUI();
        }

        /// <summary>
        /// Fetches the backup set and its log entry again and shows them in LogDetails as a modal
        /// dialog; nothing opens when no log entry is found.
        /// </summary>
        private void errorsButton_Click(object sender, EventArgs e)
        {
            var backupSet = RemoteServices.Instance.BackupSets.GetBackupSet(this.job.BackupSetId);
            var logEntry = RemoteServices.Instance.Others.GetLog(backupSet.LogEntryId);
            if (logEntry != null)
            {
                var form = new LogDetails();
                form.ShowDialog(logEntry);
            }
        }

        /// <summary>
        /// An empty array leaves RowCount unchanged. A null entry skips its row and keeps the old
        /// values. An entry with a null File blanks the row and sets progress 0. A FileSize of 0
        /// shows an empty size cell instead of a formatted size.
        /// </summary>
        private void ShowDataGrid(FileProgressStruct[] filesProgress)
        {
            if (filesProgress == null) return;
            if (filesProgress.Length > 0) this.dataGridViewFile.RowCount = filesProgress.Length;
            for (var i = 0; i < filesProgress.Length; i++)
            {
                if (filesProgress[i] == null) continue;
                if (filesProgress[i].File != null)
                {
                    this.dataGridViewFile[0, i].Value = filesProgress[i].File;
                    this.dataGridViewFile[1, i].Value = filesProgress[i].FileSize == 0 ? "" : Utils.SizeToHumanReadable(filesProgress[i].FileSize);
                    this.dataGridViewFile[2, i].Value = filesProgress[i].FileProgress;
                }
                else
                {
                    this.dataGridViewFile[0, i].Value = "";
                    this.dataGridViewFile[1, i].Value = "";
                    this.dataGridViewFile[2, i].Value = 0;
                }
            }
            this.dataGridViewFile.Refresh();
        }

        /// <summary>
        /// Only under Mono: sets shouldClose before Close so BackupStatus_FormClosing lets this
        /// close through. On other runtimes this handler does nothing.
        /// </summary>
        private void flatButtonOk_Click(object sender, EventArgs e)
        {
            if (RuntimeInfo.IsMonoRuntime)
            {
                this.shouldClose = true;
                this.Close();
            }
        }

        /// <summary>
        /// Under Mono, a user-initiated close is cancelled unless shouldClose is set. The flag is
        /// cleared after one use, so the next user close is blocked again.
        /// </summary>
        private void BackupStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RuntimeInfo.IsMonoRuntime)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (!this.shouldClose)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        this.shouldClose = false;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the form as soon as it has closed, which also disposes the components container
        /// and its timer.
        /// </summary>
        private void BackupStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// timer1 was created with this.components, so disposing the container also disposes the
        /// timer and ends polling.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is enabled here with a 1000 ms interval, so ticks can begin from construction.
        /// The grid receives FileName and Size as columns 0 and 1, and the constructor adds the
        /// progress column after them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupStatus));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel10 = new Panel();
            this.panel11 = new Panel();
            this.flatButtonCancel = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.pauseButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonError = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonOk = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.pictureBoxLogo = new PictureBox();
            this.backupName = new Label();
            this.speedLabel = new Label();
            this.statusNameLabel = new Label();
            this.backupPercentage = new Label();
            this.backupProgressBar = new ProgressBar();
            this.dataGridViewFile = new DataGridView();
            this.FileName = new DataGridViewTextBoxColumn();
            this.Size = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.labelAll = new Label();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewFile)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.White;
            this.panel11.Controls.Add(this.flatButtonCancel);
            this.panel11.Controls.Add(this.pauseButton);
            this.panel11.Controls.Add(this.flatButtonError);
            this.panel11.Controls.Add(this.flatButtonOk);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // flatButtonCancel
            // 
            resources.ApplyResources(this.flatButtonCancel, "flatButtonCancel");
            this.flatButtonCancel.BackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonCancel.Cursor = Cursors.Hand;
            this.flatButtonCancel.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
            this.flatButtonCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonCancel.ForeColor = Color.White;
            this.flatButtonCancel.Image = Properties.AppResources.arrow;
            this.flatButtonCancel.Name = "flatButtonCancel";
            this.flatButtonCancel.UseVisualStyleBackColor = false;
            this.flatButtonCancel.Click += new EventHandler(this.cancelButton_Click);
            // 
            // pauseButton
            // 
            resources.ApplyResources(this.pauseButton, "pauseButton");
            this.pauseButton.BackColor = Color.FromArgb(76, 142, 251);
            this.pauseButton.Cursor = Cursors.Hand;
            this.pauseButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
            this.pauseButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
            this.pauseButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
            this.pauseButton.ForeColor = Color.White;
            this.pauseButton.Image = Properties.AppResources.arrow;
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.UseVisualStyleBackColor = false;
            this.pauseButton.Click += new EventHandler(this.pauseButton_Click);
            // 
            // flatButtonError
            // 
            resources.ApplyResources(this.flatButtonError, "flatButtonError");
            this.flatButtonError.BackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonError.Cursor = Cursors.Hand;
            this.flatButtonError.DialogResult = DialogResult.OK;
            this.flatButtonError.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
            this.flatButtonError.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonError.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonError.ForeColor = Color.White;
            this.flatButtonError.Image = Properties.AppResources.arrow;
            this.flatButtonError.Name = "flatButtonError";
            this.flatButtonError.UseVisualStyleBackColor = false;
            this.flatButtonError.Click += new EventHandler(this.errorsButton_Click);
            // 
            // flatButtonOk
            // 
            resources.ApplyResources(this.flatButtonOk, "flatButtonOk");
            this.flatButtonOk.BackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonOk.Cursor = Cursors.Hand;
            this.flatButtonOk.DialogResult = DialogResult.OK;
            this.flatButtonOk.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
            this.flatButtonOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
            this.flatButtonOk.ForeColor = Color.White;
            this.flatButtonOk.Image = Properties.AppResources.arrow;
            this.flatButtonOk.Name = "flatButtonOk";
            this.flatButtonOk.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.pictureBoxLogo);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBoxLogo
            // 
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // backupName
            // 
            resources.ApplyResources(this.backupName, "backupName");
            this.backupName.BackColor = Color.Transparent;
            this.backupName.ForeColor = Color.Black;


            this.backupName.Name = "backupName";
            // 
            // speedLabel
            // 
            resources.ApplyResources(this.speedLabel, "speedLabel");
            this.speedLabel.BackColor = Color.FromArgb(239, 243, 250);
            this.speedLabel.ForeColor = Color.DimGray;
            this.speedLabel.Name = "speedLabel";
            // 
            // statusNameLabel
            // 
            resources.ApplyResources(this.statusNameLabel, "statusNameLabel");
            this.statusNameLabel.ForeColor = SystemColors.ControlText;
            this.statusNameLabel.Name = "statusNameLabel";
            // 
            // backupPercentage
            // 
            resources.ApplyResources(this.backupPercentage, "backupPercentage");
            this.backupPercentage.ForeColor = Color.FromArgb(90, 90, 90);
            this.backupPercentage.Name = "backupPercentage";
            // 
            // backupProgressBar
            // 
            resources.ApplyResources(this.backupProgressBar, "backupProgressBar");
            this.backupProgressBar.Name = "backupProgressBar";
            // 
            // dataGridViewFile
            // 
            this.dataGridViewFile.AllowUserToAddRows = false;
            this.dataGridViewFile.AllowUserToDeleteRows = false;
            this.dataGridViewFile.AllowUserToResizeColumns = false;
            this.dataGridViewFile.AllowUserToResizeRows = false;
            this.dataGridViewFile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFile.Columns.AddRange(new DataGridViewColumn[] {
            this.FileName,
            this.Size});
            resources.ApplyResources(this.dataGridViewFile, "dataGridViewFile");
            this.dataGridViewFile.MultiSelect = false;
            this.dataGridViewFile.Name = "dataGridViewFile";
            this.dataGridViewFile.ReadOnly = true;
            this.dataGridViewFile.RowHeadersVisible = false;
            this.dataGridViewFile.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // FileName
            // 
            this.FileName.FillWeight = 115F;
            resources.ApplyResources(this.FileName, "FileName");
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // Size
            // 
            resources.ApplyResources(this.Size, "Size");
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridViewFile);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelAll);
            this.panel4.Controls.Add(this.backupProgressBar);
            this.panel4.Controls.Add(this.backupPercentage);
            this.panel4.Controls.Add(this.speedLabel);
            this.panel4.Controls.Add(this.statusNameLabel);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // labelAll
            // 
            resources.ApplyResources(this.labelAll, "labelAll");
            this.labelAll.Name = "labelAll";
            // 
            // BackupStatus
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(239, 243, 250);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.backupName);
            this.Controls.Add(this.panel11);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupStatus";
            this.TransparencyKey = Color.Fuchsia;
            this.FormClosed += new FormClosedEventHandler(this.BackupStatus_FormClosed);
            this.panel11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((ISupportInitialize)(this.dataGridViewFile)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Image column whose cells paint an integer percentage as a bar instead of showing an image.
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            this.CellTemplate = new DataGridViewProgressCell();
        }
    }

    /// <summary>
    /// Grid cell whose value is an int percentage. The image base class gets a shared 1×1 bitmap
    /// from GetFormattedValue, and Paint draws the bar itself.
    /// </summary>
    internal class DataGridViewProgressCell : DataGridViewImageCell
    {
        private static readonly Image emptyImage;

        static DataGridViewProgressCell()
        {
            // Created once and shared by every progress cell in every grid.
            emptyImage = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
        }

        public DataGridViewProgressCell()
        {
            this.ValueType = typeof(int);
        }

        /// <summary>
        /// Returns the same placeholder image for any value; the actual number is read again in
        /// Paint.
        /// </summary>
        protected override object GetFormattedValue(object value,
            int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }

        /// <summary>
        /// Paints the base cell without its content background, then fills a bar and centres the
        /// percentage text. A null or non-int value makes the cast throw before anything is drawn,
        /// and the empty catch then leaves the cell unpainted.
        /// </summary>
        protected override void Paint(Graphics g,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            try
            {
                var format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = StringAlignment.Center;
                var progress = (int)value;
                // Converts the percentage to a fraction: 75 becomes 0.75.
                var trueValue = progress / (float)100;

                Brush backColorBrush = new SolidBrush(cellStyle.BackColor);
                Brush fontBrush = new SolidBrush(cellStyle.ForeColor);
                base.Paint(g, clipBounds, cellBounds, rowIndex, cellState,
                    value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentBackground);
                // Zero or negative progress draws only the text, with no bar.
                if (trueValue > 0)
                    using (Brush contentBrush = new SolidBrush(Color.FromArgb(203, 235, 108)))
                    {
                        // Bar inset 2 px from the top left and 5 px smaller. Example: progress 50
                        // in a 100×20 cell gives a 45×15 rectangle at (X+2, Y+2).
                        g.FillRectangle(contentBrush, cellBounds.X + 2, cellBounds.Y + 2,
                            Convert.ToInt32(trueValue * cellBounds.Width - 5), cellBounds.Height - 5);


                        g.DrawString(progress + "%", cellStyle.Font, fontBrush,
                            cellBounds.X + cellBounds.Width / 2,
                            cellBounds.Y + cellBounds.Height / 2, format);
                    }
                else
                {
                    g.DrawString(progress + "%", cellStyle.Font, fontBrush,
                        cellBounds.X + cellBounds.Width / 2,
                        cellBounds.Y + cellBounds.Height / 2, format);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
