/*
 * Polls the cached restore job once per second and redraws the whole window from it. Nothing is
 * drawn until the job has left the None state or reports that it has finished. While the restore
 * runs, the window shows percentage, speed and a per-file grid. Once the job ends or fails, it
 * shows a summary of the files sent instead, plus an error-log button on error, or an Exchange
 * button after a clean finish when Exchange is set. Cancel and pause call the remote backup-set
 * service and also write the new state into the cached job, so the next tick draws it.
 */
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.Runtime;
using Pelridor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms
{
  public class RestoreStatus : FormExt
  {
    /// <summary>
    /// Latches true the first time the job is seen outside None or finished, and is never cleared.
    /// Later ticks keep redrawing even when the job is back in None, which InitializeUI shows as
    /// the finished summary.
    /// </summary>
    private bool isInitialized;
    /// <summary>
    /// Per-file progress snapshot, replaced only while the job is in Downloading.
    /// </summary>
    private FilesProgressItem[] items;
    private IContainer components;
    private Label statusNameLabel;
    private Label backupPercentage;
    private ProgressBar backupProgressBar;
    private Timer timer1;
    private Label speedLabel;
    private Button errorsButton;
    private Panel panel10;
    private Panel panel11;
    private FlatButton cancelButton;
    private FlatButton pauseButton;
    private Panel panel1;
    private PictureBox pictureBoxLogo;
    private Panel panel3;
    private FlatButton okButton;
    private PictureBox pictureBoxImagaOK;
    private Label labelOk;
    private FlatButton flatButtonExchange;
    private DataGridView dataGridViewFile;
    private DataGridViewTextBoxColumn FileName;
    private DataGridViewProgressColumn Progress;

    /// <summary>
    /// When true, a restore that ends without error or abort makes the Exchange button visible.
    /// </summary>
    public bool Exchange
    {
      get;
      set;
    }

    /// <summary>
    /// Handed unchanged to the RestoreExchange dialog when the Exchange button is clicked.
    /// </summary>
    public ExchangeConfig ExchangeConfig
    {
      get;
      set;
    }

    /// <summary>
    /// timer1 is enabled inside InitializeComponent, so polling starts as soon as the form exists.
    /// </summary>
    public RestoreStatus()
    {
      InitializeComponent();
      Utils.BrendButton(cancelButton);
      Utils.BrendButton(pauseButton);
      Utils.BrendButton(flatButtonExchange);
      Utils.BrendButton(okButton);
      speedLabel.Text = "";
      isInitialized = false;
      Text = string.Format(AppResources.RestoreStatusFormTitleFormat, BrandParameters.ProductName);
      Icon = BrandIcons.Main;
      pictureBoxLogo.Image = BrandImages.LoginLogo;
    }

    /// <summary>
    /// Each call rebuilds visibility from local flags applied at the end.
    /// </summary>
    private void InitializeUI()
    {
      RestoreJob restoreJob = Cache.Instance.RestoreJob;
      if (restoreJob == null)
        return;
      bool errorsVisible = false;
      bool cancelVisible = false;
      bool okVisible = true;
      okButton.Text = AppResources.HIDEWIZZARDS;
      bool backupPercentageVisible = true;
      bool backupProgressBarVisible = true;
      bool speedVisible = false;
      labelOk.Visible = false;
      pictureBoxImagaOK.Visible = false;
      // Running branch: every state except None and Error, so Aborted still shows progress and its
      // label, but not cancel.
      if (restoreJob.State != RestoreState.NotRunning && restoreJob.State != RestoreState.Error)
      {
        backupPercentageVisible = true;
        backupProgressBarVisible = true;
        backupProgressBar.Value = restoreJob.Progress;
        backupPercentage.Text = restoreJob.Progress + "%";
        switch (restoreJob.State)
        {
          case RestoreState.Initializing:
          case RestoreState.Suspended:
            cancelVisible = true;
            break;
          case RestoreState.Downloading:
            cancelVisible = true;
            speedVisible = true;
            // Speed appears only above 1000 bytes per second; at 800, the label keeps whatever
            // text it already had.
            if (restoreJob.TransferSpeed > 1000L)
              speedLabel.Text = AppResources.TRANSFERSPEEDDownload + Utils.SizeToHumanReadable(restoreJob.TransferSpeed) + "/s";
            items = restoreJob.FilesProgress.Values;
            ShowRestoringItems(items);
            break;
        }
        switch (restoreJob.State)
        {
          case RestoreState.Initializing:
            statusNameLabel.Text = AppResources.BS_INITIALIZATION;
            break;
          case RestoreState.Downloading:
            statusNameLabel.Text = AppResources.RS_DOWNLOAD;
            break;
          case RestoreState.Suspended:
            statusNameLabel.Text = AppResources.BS_SUSPENDED;
            break;
          case RestoreState.Aborted:
            statusNameLabel.Text = AppResources.BS_ABORTED;
            break;
        }
      }
      else
      {
        // None or Error counts as done; the summary appends sent and planned file counts and the
        // human-readable sent size to the status text.
        backupPercentageVisible = false;
        backupProgressBarVisible = false;
        okVisible = true;
        okButton.Text = AppResources.TEXT_OK;
        // Setting RowCount to zero empties the per-file grid.
        dataGridViewFile.RowCount = 0;
        string str = string.Format(AppResources.FILESSTAT2, restoreJob.SendFilesCount, restoreJob.PlannedSendFilesCount, Utils.SizeToHumanReadable(restoreJob.SendFilesSize));
        switch (restoreJob.State)
        {
          case RestoreState.Error:
            statusNameLabel.ForeColor = Color.Red;
            statusNameLabel.Text = AppResources.RS_ERROR + str;
            errorsVisible = true;
            break;
          // The None state splits on the Aborted flag: a gray break summary, or the success label
          // and image.
          default:
            if (restoreJob.Aborted)
            {
              statusNameLabel.ForeColor = Color.Gray;
              statusNameLabel.Text = AppResources.RESTOREPBREAK + str;
              break;
            }
            statusNameLabel.Visible = false;
            labelOk.Visible = true;
            pictureBoxImagaOK.Visible = true;
            if (Exchange)
            {
              flatButtonExchange.Visible = true;
              break;
            }
            break;
        }
      }
      // Every refresh hides the pause button, whatever the state.
      errorsButton.Visible = errorsVisible;
      pauseButton.Visible = false;
      cancelButton.Visible = cancelVisible;
      okButton.Visible = okVisible;
      backupPercentage.Visible = backupPercentageVisible;
      backupProgressBar.Visible = backupProgressBarVisible;
      speedLabel.Visible = speedVisible;
      // Chained assignment: one permission value enables cancel, pause and Exchange together.
      cancelButton.Enabled = pauseButton.Enabled = flatButtonExchange.Enabled = Pelridor.Client.ClientApplication.Controller.UserPermissions.RestoreManagement;
    }

    /// <summary>
    /// Sizes the grid to the array, then fills each row by its index; a null entry shows an empty
    /// name and 0 progress.
    /// </summary>
    private void ShowRestoringItems(FilesProgressItem[] items)
    {
      dataGridViewFile.RowCount = items.Length;
      foreach (DataGridViewRow row in dataGridViewFile.Rows)
      {
        row.Cells["FileName"].Value = items[row.Index] == null ? string.Empty : items[row.Index].Path;
        row.Cells["Progress"].Value = items[row.Index] == null ? 0 : items[row.Index].Progress;
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      if (Cache.Instance.RestoreJob == null)
        return;
      // Until this latch trips, ticks do nothing, so the window stays as designed while the job
      // sits in None.
      if (!isInitialized && (Cache.Instance.RestoreJob.State != RestoreState.NotRunning || Cache.Instance.RestoreJob.JobFinished))
        isInitialized = true;
      if (!isInitialized)
        return;
      InitializeUI();
    }

    private void RestoreStop()
    {
      RemoteServices.Instance.BackupSets.RestoreStop();
    }

    /// <summary>
    /// Does nothing for a job that is already None, Error or Aborted.
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e)
    {
      if (!Pelridor.Client.ClientApplication.Controller.UserPermissions.RestoreManagement)
      {
        MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        RestoreJob restoreJob = Cache.Instance.RestoreJob;
        if (restoreJob.State == RestoreState.NotRunning || restoreJob.State == RestoreState.Error || restoreJob.State == RestoreState.Aborted)
          return;
        // Marking the cached job Aborted before the remote stop lets the next tick draw the
        // aborted state without a cancel button.
        restoreJob.State = RestoreState.Aborted;
        cancelButton.Visible = false;
        pauseButton.Visible = false;
        Invalidate();
        RemoteServices.Instance.BackupSets.RestoreStop();
      }
    }

    /// <summary>
    /// Toggles only between Downloading and Suspended; in any other state it just refreshes.
    /// </summary>
    private void pauseButton_Click(object sender, EventArgs e)
    {
      if (!Pelridor.Client.ClientApplication.Controller.UserPermissions.RestoreManagement)
      {
        MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        RestoreJob restoreJob = Cache.Instance.RestoreJob;
        if (restoreJob.State == RestoreState.Suspended)
        {
          pauseButton.Text = AppResources.BackupPause;
          RemoteServices.Instance.BackupSets.RestoreSuspend(false);
          restoreJob.State = RestoreState.Downloading;
        }
        else if (restoreJob.State == RestoreState.Downloading)
        {
          pauseButton.Text = AppResources.BackupResume;
          RemoteServices.Instance.BackupSets.RestoreSuspend(true);
          restoreJob.State = RestoreState.Suspended;
        }
        // Replaces the cached job with the server's state, then redraws at once instead of waiting
        // for the timer.
        Cache.Instance.RestoreJob = RemoteServices.Instance.BackupSets.GetRestoreState();
        InitializeUI();
      }
    }

    /// <summary>
    /// Opens the log list for the current cached job.
    /// </summary>
    private void errorsButton_Click(object sender, EventArgs e)
    {
      RestoreJob restoreJob = Cache.Instance.RestoreJob;
      new LogDetailesList().ShowDialog(restoreJob);
    }

    private void RestoreStatus_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// Disposing on close also disposes the components container that holds timer1, which stops
    /// polling.
    /// </summary>
    private void RestoreStatus_FormClosed(object sender, FormClosedEventArgs e)
    {
      Dispose();
    }

    private void RestoreStatus_SizeChanged(object sender, EventArgs e)
    {
      // Only a minimize is handled; other size changes are ignored.
      if (this.WindowState != FormWindowState.Minimized)
        return;
      MinimizeWindow();
    }

    /// <summary>
    /// On Mono both windows are minimized; elsewhere both the main form and this window are hidden
    /// instead.
    /// </summary>
    private void MinimizeWindow()
    {
      if (RuntimeInfo.IsMonoRuntime)
      {
        App.mainForm.WindowState = FormWindowState.Minimized;
        this.WindowState = FormWindowState.Minimized;
      }
      else
      {
        App.mainForm.Visible = false;
        this.Visible = false;
      }
    }

    private void panel11_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Passes the cached job and ExchangeConfig to the RestoreExchange instance and shows it
    /// modally.
    /// </summary>
    private void flatButtonExchange_Click(object sender, EventArgs e)
    {
      if (!Pelridor.Client.ClientApplication.Controller.UserPermissions.RestoreManagement)
      {
        MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        RestoreJob restoreJob = Cache.Instance.RestoreJob;
        RestoreExchange restoreExchange = RestoreExchange.instance();
        restoreExchange.Job = restoreJob;
        restoreExchange.ExchangeConfig = ExchangeConfig;
        restoreExchange.ShowDialog();
      }
    }

    /// <summary>
    /// components owns timer1.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// timer1 ticks every 1000 ms. okButton carries DialogResult.OK, so it closes the form when the
    /// form is shown modally.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (RestoreStatus));
      this.statusNameLabel = new System.Windows.Forms.Label();
      this.backupPercentage = new System.Windows.Forms.Label();
      this.backupProgressBar = new System.Windows.Forms.ProgressBar();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.speedLabel = new System.Windows.Forms.Label();
      this.errorsButton = new System.Windows.Forms.Button();
      this.panel10 = new System.Windows.Forms.Panel();
      this.panel11 = new System.Windows.Forms.Panel();
      this.flatButtonExchange = new Pelridor.Client.ClientApplication.Controls.FlatButton();
      this.okButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
      this.cancelButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
      this.pauseButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.pictureBoxImagaOK = new System.Windows.Forms.PictureBox();
      this.labelOk = new System.Windows.Forms.Label();
      this.dataGridViewFile = new System.Windows.Forms.DataGridView();
      this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Progress = new DataGridViewProgressColumn();
      this.panel11.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.pictureBoxLogo).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.pictureBoxImagaOK).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.dataGridViewFile).BeginInit();
      this.SuspendLayout();
      componentResourceManager.ApplyResources(this.statusNameLabel, "statusNameLabel");
      this.statusNameLabel.Name = "statusNameLabel";
      componentResourceManager.ApplyResources(this.backupPercentage, "backupPercentage");
      this.backupPercentage.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
      this.backupPercentage.Name = "backupPercentage";
      componentResourceManager.ApplyResources(this.backupProgressBar, "backupProgressBar");
      this.backupProgressBar.Name = "backupProgressBar";
      this.timer1.Enabled = true;
      this.timer1.Interval = 1000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      componentResourceManager.ApplyResources(this.speedLabel, "speedLabel");
      this.speedLabel.ForeColor = System.Drawing.Color.Gray;
      this.speedLabel.Name = "speedLabel";
      componentResourceManager.ApplyResources(this.errorsButton, "errorsButton");
      this.errorsButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.errorsButton.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
      this.errorsButton.Name = "errorsButton";
      this.errorsButton.UseVisualStyleBackColor = true;
      this.errorsButton.Click += new System.EventHandler(this.errorsButton_Click);
      componentResourceManager.ApplyResources(this.panel10, "panel10");
      this.panel10.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
      this.panel10.Name = "panel10";
      componentResourceManager.ApplyResources(this.panel11, "panel11");
      this.panel11.BackColor = System.Drawing.Color.White;
      this.panel11.Controls.Add(this.flatButtonExchange);
      this.panel11.Controls.Add(this.okButton);
      this.panel11.Controls.Add(this.cancelButton);
      this.panel11.Controls.Add(this.pauseButton);
      this.panel11.Name = "panel11";
      this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
      componentResourceManager.ApplyResources(this.flatButtonExchange, "flatButtonExchange");
      this.flatButtonExchange.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.flatButtonExchange.Cursor = System.Windows.Forms.Cursors.Hand;
      this.flatButtonExchange.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
      this.flatButtonExchange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.flatButtonExchange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.flatButtonExchange.ForeColor = System.Drawing.Color.White;
      this.flatButtonExchange.Name = "flatButtonExchange";
      this.flatButtonExchange.UseVisualStyleBackColor = false;
      this.flatButtonExchange.Click += new System.EventHandler(this.flatButtonExchange_Click);
      componentResourceManager.ApplyResources(this.okButton, "okButton");
      this.okButton.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
      this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.okButton.ForeColor = System.Drawing.Color.White;
      this.okButton.Name = "okButton";
      this.okButton.UseVisualStyleBackColor = false;
      componentResourceManager.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
      this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.cancelButton.ForeColor = System.Drawing.Color.White;
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = false;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      componentResourceManager.ApplyResources(this.pauseButton, "pauseButton");
      this.pauseButton.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.pauseButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pauseButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
      this.pauseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.pauseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
      this.pauseButton.ForeColor = System.Drawing.Color.White;
      this.pauseButton.Name = "pauseButton";
      this.pauseButton.UseVisualStyleBackColor = false;
      this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
      componentResourceManager.ApplyResources(this.panel1, "panel1");
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.pictureBoxLogo);
      this.panel1.Controls.Add(this.errorsButton);
      this.panel1.Name = "panel1";
      componentResourceManager.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
      this.pictureBoxLogo.Name = "pictureBoxLogo";
      this.pictureBoxLogo.TabStop = false;
      componentResourceManager.ApplyResources(this.panel3, "panel3");
      this.panel3.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
      this.panel3.Name = "panel3";
      componentResourceManager.ApplyResources(this.pictureBoxImagaOK, "pictureBoxImagaOK");
      this.pictureBoxImagaOK.Name = "pictureBoxImagaOK";
      this.pictureBoxImagaOK.TabStop = false;
      componentResourceManager.ApplyResources(this.labelOk, "labelOk");
      this.labelOk.Name = "labelOk";
      this.labelOk.UseWaitCursor = true;
      componentResourceManager.ApplyResources(this.dataGridViewFile, "dataGridViewFile");
      this.dataGridViewFile.AllowUserToAddRows = false;
      this.dataGridViewFile.AllowUserToDeleteRows = false;
      this.dataGridViewFile.AllowUserToResizeColumns = false;
      this.dataGridViewFile.AllowUserToResizeRows = false;
      this.dataGridViewFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewFile.Columns.AddRange(this.FileName, this.Progress);
      this.dataGridViewFile.MultiSelect = false;
      this.dataGridViewFile.Name = "dataGridViewFile";
      this.dataGridViewFile.ReadOnly = true;
      this.dataGridViewFile.RowHeadersVisible = false;
      this.dataGridViewFile.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.FileName.FillWeight = 115f;
      componentResourceManager.ApplyResources(this.FileName, "FileName");
      this.FileName.Name = "FileName";
      this.FileName.ReadOnly = true;
      this.FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      componentResourceManager.ApplyResources(this.Progress, "Progress");
      this.Progress.Name = "Progress";
      this.Progress.ReadOnly = true;
      componentResourceManager.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
      this.Controls.Add(this.dataGridViewFile);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel10);
      this.Controls.Add(this.panel11);
      this.Controls.Add(this.speedLabel);
      this.Controls.Add(this.statusNameLabel);
      this.Controls.Add(this.backupPercentage);
      this.Controls.Add(this.backupProgressBar);
      this.Controls.Add(this.pictureBoxImagaOK);
      this.Controls.Add(this.labelOk);
      this.DoubleBuffered = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RestoreStatus";
      this.TransparencyKey = System.Drawing.Color.Fuchsia;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RestoreStatus_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RestoreStatus_FormClosed);
      this.SizeChanged += new System.EventHandler(this.RestoreStatus_SizeChanged);
      this.panel11.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.pictureBoxLogo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.pictureBoxImagaOK).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.dataGridViewFile).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
