/*
 * Shows the briefcase sync queue and history in two list views, with file paths shown relative to
 * the briefcase folder from the remote account's user settings. A host calls RefreshQueueList,
 * RefreshHistoryList and DisplayBrifcaseStatus. DisplayBrifcaseStatus stores whether sync is
 * running, sets the pause/resume caption, and starts or stops the icon animation from the cached
 * backup job's state. The pause/resume button acts on that stored flag, and the folder link opens
 * the first-run wizard set up for briefcase configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common;
using Pelridor.Common.Runtime;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Controls
{
	public class BriefcaseView : UserControlExt
	{
		/// <summary>
		/// Last value passed to DisplayBrifcaseStatus; it decides whether the pause/resume button
		/// pauses or resumes.
		/// </summary>
		private bool brifcaseIsSynhronized = false;

		/// <summary>
		/// Bitmap driven by ImageAnimator; AnimateBitmap loads it in the constructor before any
		/// status call can animate it.
		/// </summary>
		private Bitmap brifcaseActive;
		private bool brifcaseActiveOn = false;

		private IContainer components;
		private PictureBox pictureBox1;
		private Label titleLabel;
		private ListView listViewQueue;
		private ColumnHeader columnHeaderFile;
		private ColumnHeader columnHeaderCreateData;
		private ColumnHeader columnHeaderStatus;
		private Panel panel1;
		private Panel panelTopTitle;
		private Panel panelLineTop;
		private Panel panelLineDown;
		private Panel panelLineRight;
		private Panel panelLineLeft;
		private Label nameColumnLabel;
		private Panel panel2;
		private ListView listViewHistory;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private Panel panel6;
		private Panel panel7;
		private Label label1;
		private FlatButton flatButtonPauseResume;
		private FlatButton flatButtonFolderGo;
		private Panel panel8;
		private Panel panelBreafcase;
		private Panel panel10;
		private Panel panel11;
		private Panel panel12;
		private ImageList imageList1;
		private PictureBox pictureBoxBrifcase;
		private Label labelBrifcaseFolder;
		private SplitContainer splitContainer1;
		private Label label7;
		private Label label11;
		private Label label14;
		private Panel panel13;

		public BriefcaseView()
		{
			InitializeComponent();

			// Brand colors are set after InitializeComponent so they replace the designer colors.
			titleLabel.ForeColor = BrandImages.TekstLabel;
            labelBrifcaseFolder.ForeColor = BrandImages.LinkTekst;
			Utils.BrendButton(flatButtonPauseResume); 
			Utils.BrendButton(flatButtonFolderGo); 			
			AnimateBitmap();
			this.titleLabel.Text = Pelridor.Properties.GlobalResources.MainBriefcaseName;
			this.labelBrifcaseFolder.Text = String.Format(Pelridor.Properties.AppResources.BRIEFCASE_Config, GlobalResources.BriefcaseNameGenitiveCase) + " >>";
			this.flatButtonFolderGo.Text = String.Format(Pelridor.Properties.AppResources.BriefcaseFolderGo, GlobalResources.BriefcaseNameGenitiveCase);
		}

		public void RefreshQueueList(QueueItem[] items)
		{
			// The list is cleared first, so missing settings leave it empty rather than showing
			// old rows.
			listViewQueue.Items.Clear();

			if (Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings() == null)
			{
				return;
			}

			ListViewItem item;
			string briefcaseDir = Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;

			if (!Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
			{

				// When the briefcase is off, the whole view is disabled and no rows are added; a
				// later refresh with it on enables the view again.
				this.Enabled = false;
				return;
			}
			else
			{
				Enabled = true;
			}

			foreach (var tmpItem in items)
			{
				// Each path must begin with the briefcase directory, and Substring removes that
				// prefix. For example, directory C:\B (4 chars) and file C:\B\a.txt give \a.txt. A
				// path shorter than the directory throws ArgumentOutOfRangeException.
				item = listViewQueue.Items.Add(tmpItem.File.Substring(briefcaseDir.Length));
			
				item.SubItems.Add(tmpItem.CreationDate.ToString());
				item.SubItems.Add(this.getStringStatus(tmpItem.Status));

				// Indexes follow the imageList1 key order: 0 up for Create, Rename and Update; 1
				// down for Download; 2 delete for Delete. Other types keep the default index.
				if (tmpItem.OperationType == QueueItemOperationType.Create || tmpItem.OperationType == QueueItemOperationType.Rename || tmpItem.OperationType == QueueItemOperationType.Update)
				{
					item.ImageIndex = 0;
				}
				if (tmpItem.OperationType == QueueItemOperationType.Download)
				{
					item.ImageIndex = 1;
				}
				if (tmpItem.OperationType == QueueItemOperationType.Delete)
				{
					item.ImageIndex = 2;
				}
			}
		}

		private string getStringType(QueueItemOperationType type)
		{
			// Rename and any other type map to an empty string.
			if (type == QueueItemOperationType.Create)
				return AppResources.QueueItemOperationTypeCreate;
			else if (type == QueueItemOperationType.Delete)
				return AppResources.QueueItemOperationTypeDel;
			else if (type == QueueItemOperationType.Download)
				return AppResources.QueueItemOperationTypeDownlod;
			else if (type == QueueItemOperationType.Update)
				return AppResources.QueueItemOperationTypeUpdate;

			return "";
		}

		private string getStringStatus(QueueItemStatus status)
		{
			// Any status other than these three shows an empty string.
			if (status == QueueItemStatus.Suspended)
				return AppResources.QueueItemOperationStatusSynchronizePause;
			else if (status == QueueItemStatus.DuringSynchronization)
				return AppResources.QueueItemOperationStatusSynchronizeNaw;
			else if (status == QueueItemStatus.ToSynchronize)
				return AppResources.QueueItemOperationStatusSynchronize;

			return "";
		}

		public void RefreshHistoryList(HistoryItem[] items)
		{
			listViewHistory.Items.Clear();

			if (Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings() == null)
			{
				return;
			}

			string briefcaseDir = Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;

			// Unlike RefreshQueueList, this leaves Enabled unchanged when the briefcase is off.
			if (!Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
			{
				return;
			}

            foreach (var tmpItem in items)
			{
                var item = listViewHistory.Items.Add(tmpItem.File.Substring(briefcaseDir.Length));
				item.SubItems.Add(tmpItem.SynchronizationDate.ToString());
				item.SubItems.Add(getStringType(tmpItem.OperationType));
			}
		}

		private void flatButton1_Click(object sender, EventArgs e)
		{
			if (Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings() == null)
			{
				return;
			}

			string briefcaseDir = Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;

			// The folder opens through the shell only when the path is set and exists; otherwise
			// the click does nothing.
			if (briefcaseDir != null)
			{
				if (Directory.Exists(briefcaseDir))
				{
					Process.Start(briefcaseDir);
				}
			}
		}

		public void DisplayBrifcaseStatus(Boolean isSynhronized)
		{
			// The buttons and the briefcase panel are visible only when settings exist and the
			// briefcase is on.
			if (Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings() == null)
			{
				flatButtonPauseResume.Visible = false;
				flatButtonFolderGo.Visible = false;
				panelBreafcase.Visible = false;
			}
			else
			{
				if (!Client.ClientApplication.Remote.RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
				{
					flatButtonPauseResume.Visible = false;
					flatButtonFolderGo.Visible = false;
					panelBreafcase.Visible = false;
				}
				else
				{
					flatButtonPauseResume.Visible = true;
					flatButtonFolderGo.Visible = true;
					panelBreafcase.Visible = true;
				}
			}
			this.brifcaseIsSynhronized = isSynhronized;
			if (isSynhronized)
			{
				flatButtonPauseResume.Text = AppResources.BRIFCASE_PAUSE_LONG;
			}
			else
			{
				flatButtonPauseResume.Text = AppResources.BRIFCASE_REASUME_LONG;
			}

			// The icon animates only for a briefcase job in a working state; Cancel, Error,
			// Initializing and None stop it.
			if (Cache.Instance.BackupJob.IsBriefcase == true)
			{
				if (Cache.Instance.BackupJob.State == BackupState.Aborted |
					Cache.Instance.BackupJob.State == BackupState.Error |
					Cache.Instance.BackupJob.State == BackupState.Initializing |
					Cache.Instance.BackupJob.State == BackupState.NotRunning)
				{
					ImageAnimator.StopAnimate(brifcaseActive, new EventHandler(this.OnFrameChanged));
					this.brifcaseActiveOn = false;
				}
				else
				{
					ImageAnimator.Animate(brifcaseActive, new EventHandler(this.OnFrameChanged));
					this.brifcaseActiveOn = true;
				}
			}
			else
			{
				ImageAnimator.StopAnimate(brifcaseActive, new EventHandler(this.OnFrameChanged));
				this.brifcaseActiveOn = false;
			}
		}

		private void BackupStop()
		{
            Client.ClientApplication.Remote.RemoteServices.Instance.BackupSets.BackupStop();
		}

		/// <summary>
		/// When the flag is true, this pauses: a running briefcase job is marked Aborted and
		/// repainted at once, the remote stop runs off the UI thread, and synchronization is
		/// disabled. Otherwise synchronization is enabled. Each path passes the new state to
		/// DisplayBrifcaseStatus, so the next click does the opposite.
		/// </summary>
		private void flatButtonNearestBackup_Click(object sender, EventArgs e)
		{
			if (this.brifcaseIsSynhronized)
			{
				this.DisplayBrifcaseStatus(false);
				BackupJob backupJob = Cache.Instance.BackupJob;

				if (backupJob != null)
				{
					if (backupJob.IsBriefcase == true)
					{
						// A job already in Cancel, Error or Aborted is left as it is, and no stop
						// is sent.
						if (backupJob.State != BackupState.Aborted & backupJob.State != BackupState.Error & backupJob.State != BackupState.Aborted)
						{
							backupJob.State = BackupState.Aborted;

							this.Invalidate();

							// As a background thread, it does not keep the process alive when the
							// application exits.
							new System.Threading.Thread(new System.Threading.ThreadStart(this.BackupStop)) { IsBackground = true }.Start();
						}
					}
				}
                Client.ClientApplication.Remote.RemoteServices.Instance.Others.DisableSynchronization();
            }
            else
            {
                this.DisplayBrifcaseStatus(true);
                Client.ClientApplication.Remote.RemoteServices.Instance.Others.EnableSynchronization();
            }
		}

		private void labelBrifcaseFolder_Click(object sender, EventArgs e)
		{
			// Configuration needs Windows and a server connection; if either is missing, a message
			// is shown and nothing else happens.
			if (!RuntimeInfo.IsWindows)
			{
				MessageBox.Show(AppResources.ERROR_OS_NOT_SUPPORTS);
				return;
			}

			if (!MainSplash.IsConectServer)
			{
				MainSplash.DisconnectMessage();
				return;
			}

			// Mono runtimes get the Mono wizard. Either wizard is switched to briefcase
			// configuration before it is shown modally.
			if (RuntimeInfo.IsMonoRuntime)
			{
				FirstRunWizzardMono firstRunWizzardMono = new FirstRunWizzardMono();
				firstRunWizzardMono.BrieftCaseConfig();
				firstRunWizzardMono.ShowDialog();
				firstRunWizzardMono.Dispose();
				return;
			}
			FirstRunWizzardMono firstRunWizzard = new FirstRunWizzardMono();
			firstRunWizzard.BrieftCaseConfig();
			firstRunWizzard.ShowDialog();
			firstRunWizzard.Dispose();
		}

		void AnimateBitmap()
		{
			brifcaseActive = Pelridor.Properties.AppResources.brifcaseActive;
		}

		private void OnFrameChanged(object o, EventArgs e)
		{
			// A frame repaints the control only while the main form's active view is the
			// briefcase.
			if (App.mainForm != null && ((MainFormInterface)App.mainForm).GetActiveControl() == ViewIndex.Briefcase)
			{
				this.Invalidate();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns imageList1, so disposing it releases the queue icons.
			if (disposing && (components != null))
				components.Dispose();

			if (disposing && brifcaseActive != null)
			{
				ImageAnimator.StopAnimate(brifcaseActive, new EventHandler(this.OnFrameChanged));
				brifcaseActive.Dispose();
				brifcaseActive = null;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// panelBreafcase, which DisplayBrifcaseStatus hides, holds splitContainer1. Panel1 has the
		/// queue and buttons; Panel2 has the history. The imageList1 key order up, down, delete
		/// fixes the indexes that RefreshQueueList uses.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BriefcaseView));
			splitContainer1 = new SplitContainer();
			panel1 = new Panel();
			listViewQueue = new ListView();
			columnHeaderFile = new ColumnHeader();
			columnHeaderCreateData = new ColumnHeader();
			columnHeaderStatus = new ColumnHeader();
			imageList1 = new ImageList(components);
			panelTopTitle = new Panel();
			panelLineTop = new Panel();
			panelLineDown = new Panel();
			panelLineRight = new Panel();
			panelLineLeft = new Panel();
			nameColumnLabel = new Label();
			panel8 = new Panel();
			pictureBoxBrifcase = new PictureBox();
			flatButtonPauseResume = new FlatButton();
			flatButtonFolderGo = new FlatButton();
			panel2 = new Panel();
			listViewHistory = new ListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			columnHeader3 = new ColumnHeader();
			panel3 = new Panel();
			panel4 = new Panel();
			panel5 = new Panel();
			panel6 = new Panel();
			panel7 = new Panel();
			label1 = new Label();
			panelBreafcase = new Panel();
			panel10 = new Panel();
			panel12 = new Panel();
			panel11 = new Panel();
			pictureBox1 = new PictureBox();
			titleLabel = new Label();
			labelBrifcaseFolder = new Label();
			label7 = new Label();
			label11 = new Label();
			label14 = new Label();
			panel13 = new Panel();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			panel1.SuspendLayout();
			panelTopTitle.SuspendLayout();
			panel8.SuspendLayout();
			((ISupportInitialize)(pictureBoxBrifcase)).BeginInit();
			panel2.SuspendLayout();
			panel3.SuspendLayout();
			panelBreafcase.SuspendLayout();
			panel11.SuspendLayout();
			((ISupportInitialize)(pictureBox1)).BeginInit();
			SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(splitContainer1, "splitContainer1");
			splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			resources.ApplyResources(splitContainer1.Panel1, "splitContainer1.Panel1");
			splitContainer1.Panel1.Controls.Add(panel1);
			splitContainer1.Panel1.Controls.Add(panel8);
			// 
			// splitContainer1.Panel2
			// 
			resources.ApplyResources(splitContainer1.Panel2, "splitContainer1.Panel2");
			splitContainer1.Panel2.Controls.Add(panel2);
			// 
			// panel1
			// 
			resources.ApplyResources(panel1, "panel1");
			panel1.Controls.Add(listViewQueue);
			panel1.Controls.Add(panelTopTitle);
			panel1.Name = "panel1";
			// 
			// listViewQueue
			// 
			resources.ApplyResources(listViewQueue, "listViewQueue");
			listViewQueue.BorderStyle = BorderStyle.None;
			listViewQueue.Columns.AddRange(new ColumnHeader[] {
				columnHeaderFile,
				columnHeaderCreateData,
				columnHeaderStatus});
			listViewQueue.FullRowSelect = true;
			listViewQueue.MultiSelect = false;
			listViewQueue.Name = "listViewQueue";
			listViewQueue.SmallImageList = imageList1;
			listViewQueue.UseCompatibleStateImageBehavior = false;
			listViewQueue.View = View.Details;
			// 
			// columnHeaderFile
			// 
			resources.ApplyResources(columnHeaderFile, "columnHeaderFile");
			// 
			// columnHeaderCreateData
			// 
			resources.ApplyResources(columnHeaderCreateData, "columnHeaderCreateData");
			// 
			// columnHeaderStatus
			// 
			resources.ApplyResources(columnHeaderStatus, "columnHeaderStatus");
			// 
			// imageList1
			// 
			imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, "up.png");
			imageList1.Images.SetKeyName(1, "down.png");
			imageList1.Images.SetKeyName(2, "delete.png");
			// 
			// panelTopTitle
			// 
			resources.ApplyResources(panelTopTitle, "panelTopTitle");
			panelTopTitle.BackColor = Color.FromArgb(233, 236, 242);
			panelTopTitle.Controls.Add(panelLineTop);
			panelTopTitle.Controls.Add(panelLineDown);
			panelTopTitle.Controls.Add(panelLineRight);
			panelTopTitle.Controls.Add(panelLineLeft);
			panelTopTitle.Controls.Add(nameColumnLabel);
			panelTopTitle.Name = "panelTopTitle";
			// 
			// panelLineTop
			// 
			resources.ApplyResources(panelLineTop, "panelLineTop");
			panelLineTop.BackColor = Color.FromArgb(221, 227, 238);
			panelLineTop.Name = "panelLineTop";
			// 
			// panelLineDown
			// 
			resources.ApplyResources(panelLineDown, "panelLineDown");
			panelLineDown.BackColor = Color.FromArgb(221, 227, 238);
			panelLineDown.Name = "panelLineDown";
			// 
			// panelLineRight
			// 
			resources.ApplyResources(panelLineRight, "panelLineRight");
			panelLineRight.BackColor = Color.FromArgb(221, 227, 238);
			panelLineRight.Name = "panelLineRight";
			// 
			// panelLineLeft
			// 
			resources.ApplyResources(panelLineLeft, "panelLineLeft");
			panelLineLeft.BackColor = Color.FromArgb(221, 227, 238);
			panelLineLeft.Name = "panelLineLeft";
			// 
			// nameColumnLabel
			// 
			resources.ApplyResources(nameColumnLabel, "nameColumnLabel");
			nameColumnLabel.BackColor = Color.FromArgb(233, 236, 242);
			nameColumnLabel.Cursor = Cursors.Hand;
			nameColumnLabel.ForeColor = Color.Black;
			nameColumnLabel.Name = "nameColumnLabel";
			// 
			// panel8
			// 
			resources.ApplyResources(panel8, "panel8");
			panel8.Controls.Add(pictureBoxBrifcase);
			panel8.Controls.Add(flatButtonPauseResume);
			panel8.Controls.Add(flatButtonFolderGo);
			panel8.Name = "panel8";
			// 
			// pictureBoxBrifcase
			// 
			resources.ApplyResources(pictureBoxBrifcase, "pictureBoxBrifcase");
			pictureBoxBrifcase.Image = Pelridor.Properties.AppResources.brifcaseActive;
			pictureBoxBrifcase.Name = "pictureBoxBrifcase";
			pictureBoxBrifcase.TabStop = false;
			// 
			// flatButtonPauseResume
			// 
			resources.ApplyResources(flatButtonPauseResume, "flatButtonPauseResume");
			flatButtonPauseResume.BackColor = Color.FromArgb(76, 142, 251);
			flatButtonPauseResume.Cursor = Cursors.Hand;
			flatButtonPauseResume.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			flatButtonPauseResume.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			flatButtonPauseResume.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			flatButtonPauseResume.ForeColor = Color.White;
			flatButtonPauseResume.Image = Pelridor.Properties.AppResources.arrow;
			flatButtonPauseResume.Name = "flatButtonPauseResume";
			flatButtonPauseResume.UseVisualStyleBackColor = false;
			flatButtonPauseResume.Click += new EventHandler(flatButtonNearestBackup_Click);
			// 
			// flatButtonFolderGo
			// 
			resources.ApplyResources(flatButtonFolderGo, "flatButtonFolderGo");
			flatButtonFolderGo.BackColor = Color.FromArgb(76, 142, 251);
			flatButtonFolderGo.Cursor = Cursors.Hand;
			flatButtonFolderGo.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			flatButtonFolderGo.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			flatButtonFolderGo.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			flatButtonFolderGo.ForeColor = Color.White;
			flatButtonFolderGo.Image = Pelridor.Properties.AppResources.arrow;
			flatButtonFolderGo.Name = "flatButtonFolderGo";
			flatButtonFolderGo.UseVisualStyleBackColor = false;
			flatButtonFolderGo.Click += new EventHandler(flatButton1_Click);
			// 
			// panel2
			// 
			resources.ApplyResources(panel2, "panel2");
			panel2.Controls.Add(listViewHistory);
			panel2.Controls.Add(panel3);
			panel2.Name = "panel2";
			// 
			// listViewHistory
			// 
			resources.ApplyResources(listViewHistory, "listViewHistory");
			listViewHistory.BorderStyle = BorderStyle.None;
			listViewHistory.Columns.AddRange(new ColumnHeader[] {
				columnHeader1,
				columnHeader2,
				columnHeader3});
			listViewHistory.Name = "listViewHistory";
			listViewHistory.UseCompatibleStateImageBehavior = false;
			listViewHistory.View = View.Details;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(columnHeader3, "columnHeader3");
			// 
			// panel3
			// 
			resources.ApplyResources(panel3, "panel3");
			panel3.BackColor = Color.FromArgb(233, 236, 242);
			panel3.Controls.Add(panel4);
			panel3.Controls.Add(panel5);
			panel3.Controls.Add(panel6);
			panel3.Controls.Add(panel7);
			panel3.Controls.Add(label1);
			panel3.Name = "panel3";
			// 
			// panel4
			// 
			resources.ApplyResources(panel4, "panel4");
			panel4.BackColor = Color.FromArgb(221, 227, 238);
			panel4.Name = "panel4";
			// 
			// panel5
			// 
			resources.ApplyResources(panel5, "panel5");
			panel5.BackColor = Color.FromArgb(221, 227, 238);
			panel5.Name = "panel5";
			// 
			// panel6
			// 
			resources.ApplyResources(panel6, "panel6");
			panel6.BackColor = Color.FromArgb(221, 227, 238);
			panel6.Name = "panel6";
			// 
			// panel7
			// 
			resources.ApplyResources(panel7, "panel7");
			panel7.BackColor = Color.FromArgb(221, 227, 238);
			panel7.Name = "panel7";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.BackColor = Color.FromArgb(233, 236, 242);
			label1.Cursor = Cursors.Hand;
			label1.ForeColor = Color.Black;
			label1.Name = "label1";
			// 
			// panelBreafcase
			// 
			resources.ApplyResources(panelBreafcase, "panelBreafcase");
			panelBreafcase.Controls.Add(splitContainer1);
			panelBreafcase.Name = "panelBreafcase";
			// 
			// panel10
			// 
			resources.ApplyResources(panel10, "panel10");
			panel10.Name = "panel10";
			// 
			// panel12
			// 
			resources.ApplyResources(panel12, "panel12");
			panel12.Name = "panel12";
			// 
			// panel11
			// 
			resources.ApplyResources(panel11, "panel11");
			panel11.Controls.Add(pictureBox1);
			panel11.Controls.Add(titleLabel);
			panel11.Name = "panel11";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(pictureBox1, "pictureBox1");
			pictureBox1.Image = Pelridor.Properties.AppResources.aktowkaWhite;
			pictureBox1.Name = "pictureBox1";
			pictureBox1.TabStop = false;
			// 
			// titleLabel
			// 
			resources.ApplyResources(titleLabel, "titleLabel");
			titleLabel.ForeColor = Color.FromArgb(221, 75, 44);
			titleLabel.Name = "titleLabel";
			// 
			// labelBrifcaseFolder
			// 
			resources.ApplyResources(labelBrifcaseFolder, "labelBrifcaseFolder");
			labelBrifcaseFolder.Cursor = Cursors.Hand;
			labelBrifcaseFolder.ForeColor = Color.FromArgb(46, 121, 245);
			labelBrifcaseFolder.Name = "labelBrifcaseFolder";
			labelBrifcaseFolder.Click += new EventHandler(labelBrifcaseFolder_Click);
			// 
			// label7
			// 
			resources.ApplyResources(label7, "label7");
			label7.Name = "label7";
			// 
			// label11
			// 
			resources.ApplyResources(label11, "label11");
			label11.Name = "label11";
			// 
			// label14
			// 
			resources.ApplyResources(label14, "label14");
			label14.Name = "label14";
			// 
			// panel13
			// 
			resources.ApplyResources(panel13, "panel13");
			panel13.BackgroundImage = Pelridor.Properties.AppResources.graf_akt;
			panel13.Name = "panel13";
			// 
			// BriefcaseView
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			Controls.Add(panelBreafcase);
			Controls.Add(panel10);
			Controls.Add(panel12);
			Controls.Add(panel11);
			Controls.Add(labelBrifcaseFolder);
			Controls.Add(panel13);
			Controls.Add(label7);
			Controls.Add(label14);
			Controls.Add(label11);
			Name = "BriefcaseView";
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panelTopTitle.ResumeLayout(false);
			panelTopTitle.PerformLayout();
			panel8.ResumeLayout(false);
			((ISupportInitialize)(pictureBoxBrifcase)).EndInit();
			panel2.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			panelBreafcase.ResumeLayout(false);
			panel11.ResumeLayout(false);
			panel11.PerformLayout();
			((ISupportInitialize)(pictureBox1)).EndInit();
			ResumeLayout(false);
		}
	}
}
