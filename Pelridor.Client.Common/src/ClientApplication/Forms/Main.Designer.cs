namespace Pelridor.Client.ClientApplication.Forms
{
	partial class Main
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.freeSpaceToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.labelLog = new System.Windows.Forms.Label();
			this.controlsPanel = new System.Windows.Forms.Panel();
			this.panelLineLeft2 = new System.Windows.Forms.Panel();
			this.labelBriefcase = new System.Windows.Forms.Label();
			this.labelRestore = new System.Windows.Forms.Label();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panelTools = new System.Windows.Forms.Panel();
			this.pictureBoxStart = new System.Windows.Forms.PictureBox();
			this.pictureBoxLogs = new System.Windows.Forms.PictureBox();
			this.pictureBoxBriefcase = new System.Windows.Forms.PictureBox();
			this.pictureBoxRestore = new System.Windows.Forms.PictureBox();
			this.pictureBoxBackup = new System.Windows.Forms.PictureBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.labelStart = new System.Windows.Forms.Label();
			this.labelBackup = new System.Windows.Forms.Label();
			this.panelToolsDown = new System.Windows.Forms.Panel();
			this.labelConnectStatus = new System.Windows.Forms.Label();
			this.usedInfoLabel = new System.Windows.Forms.Label();
			this.capacityInfoLabel = new System.Windows.Forms.Label();
			this.labelUseSpace = new System.Windows.Forms.Label();
			this.labelSpace = new System.Windows.Forms.Label();
			this.labelHostName = new System.Windows.Forms.Label();
			this.labelHost = new System.Windows.Forms.Label();
			this.labelLogin = new System.Windows.Forms.Label();
			this.panelSeparator2 = new System.Windows.Forms.Panel();
			this.panelLineSeparator1 = new System.Windows.Forms.Panel();
			this.labelNextBackupName = new System.Windows.Forms.Label();
			this.labelNextBackup = new System.Windows.Forms.Label();
			this.pictureBoxDolnyFakingCorner = new System.Windows.Forms.PictureBox();
			this.panelLineTop = new System.Windows.Forms.Panel();
			this.panelLineLeft = new System.Windows.Forms.Panel();
			this.panelLineDown = new System.Windows.Forms.Panel();
			this.pictureBoxTopIcon = new System.Windows.Forms.PictureBox();
			this.timerCtxMenu = new System.Windows.Forms.Timer(this.components);
			this.panelPoweredBy = new System.Windows.Forms.Panel();
			this.pictureBoxPoweredBy = new System.Windows.Forms.PictureBox();
			this.startButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.backupButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.restoreButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.briefcaseButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.logsButton = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.flatButtonUseBox = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.flattButonUseBoxBackgrund = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.flatButtonNearestBackup = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panelTools.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBriefcase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRestore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panelToolsDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDolnyFakingCorner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopIcon)).BeginInit();
			this.panelPoweredBy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoweredBy)).BeginInit();
			this.SuspendLayout();
			// 
			// freeSpaceToolTip
			// 
			this.freeSpaceToolTip.Active = false;
			this.freeSpaceToolTip.IsBalloon = true;
			this.freeSpaceToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
			this.freeSpaceToolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.freeSpaceToolTip_Popup);
			// 
			// labelLog
			// 
			resources.ApplyResources(this.labelLog, "labelLog");
			this.labelLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.labelLog.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelLog.ForeColor = System.Drawing.Color.Black;
			this.labelLog.Name = "labelLog";
			this.labelLog.Click += new System.EventHandler(this.logsButton_Click);
			// 
			// controlsPanel
			// 
			resources.ApplyResources(this.controlsPanel, "controlsPanel");
			this.controlsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.controlsPanel.ForeColor = System.Drawing.Color.Black;
			this.controlsPanel.Name = "controlsPanel";
			// 
			// panelLineLeft2
			// 
			resources.ApplyResources(this.panelLineLeft2, "panelLineLeft2");
			this.panelLineLeft2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.panelLineLeft2.Name = "panelLineLeft2";
			// 
			// labelBriefcase
			// 
			resources.ApplyResources(this.labelBriefcase, "labelBriefcase");
			this.labelBriefcase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.labelBriefcase.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBriefcase.ForeColor = System.Drawing.Color.Black;
			this.labelBriefcase.Name = "labelBriefcase";
			this.labelBriefcase.Click += new System.EventHandler(this.archiveButton_Click);
			// 
			// labelRestore
			// 
			resources.ApplyResources(this.labelRestore, "labelRestore");
			this.labelRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.labelRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelRestore.ForeColor = System.Drawing.Color.Black;
			this.labelRestore.Name = "labelRestore";
			this.labelRestore.Click += new System.EventHandler(this.restoreButton_Click);
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.mainPanel.Controls.Add(this.controlsPanel);
			this.mainPanel.Name = "mainPanel";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// panelTools
			// 
			resources.ApplyResources(this.panelTools, "panelTools");
			this.panelTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.panelTools.Controls.Add(this.pictureBoxStart);
			this.panelTools.Controls.Add(this.pictureBoxLogs);
			this.panelTools.Controls.Add(this.pictureBoxBriefcase);
			this.panelTools.Controls.Add(this.pictureBoxRestore);
			this.panelTools.Controls.Add(this.pictureBoxBackup);
			this.panelTools.Controls.Add(this.panel5);
			this.panelTools.Controls.Add(this.panel7);
			this.panelTools.Controls.Add(this.panel6);
			this.panelTools.Controls.Add(this.panel4);
			this.panelTools.Controls.Add(this.panel3);
			this.panelTools.Controls.Add(this.panel2);
			this.panelTools.Controls.Add(this.panel1);
			this.panelTools.Controls.Add(this.pictureBox2);
			this.panelTools.Controls.Add(this.panelLineLeft2);
			this.panelTools.Controls.Add(this.labelStart);
			this.panelTools.Controls.Add(this.labelLog);
			this.panelTools.Controls.Add(this.startButton);
			this.panelTools.Controls.Add(this.labelBackup);
			this.panelTools.Controls.Add(this.labelRestore);
			this.panelTools.Controls.Add(this.labelBriefcase);
			this.panelTools.Controls.Add(this.backupButton);
			this.panelTools.Controls.Add(this.restoreButton);
			this.panelTools.Controls.Add(this.briefcaseButton);
			this.panelTools.Controls.Add(this.logsButton);
			this.panelTools.Controls.Add(this.panelToolsDown);
			this.panelTools.Name = "panelTools";
			// 
			// pictureBoxStart
			// 
			this.pictureBoxStart.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pictureBoxStart, "pictureBoxStart");
			this.pictureBoxStart.Name = "pictureBoxStart";
			this.pictureBoxStart.TabStop = false;
			this.pictureBoxStart.Click += new System.EventHandler(this.startButton_Click);
			// 
			// pictureBoxLogs
			// 
			this.pictureBoxLogs.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pictureBoxLogs, "pictureBoxLogs");
			this.pictureBoxLogs.Name = "pictureBoxLogs";
			this.pictureBoxLogs.TabStop = false;
			this.pictureBoxLogs.Click += new System.EventHandler(this.logsButton_Click);
			// 
			// pictureBoxBriefcase
			// 
			this.pictureBoxBriefcase.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pictureBoxBriefcase, "pictureBoxBriefcase");
			this.pictureBoxBriefcase.Name = "pictureBoxBriefcase";
			this.pictureBoxBriefcase.TabStop = false;
			this.pictureBoxBriefcase.Click += new System.EventHandler(this.archiveButton_Click);
			// 
			// pictureBoxRestore
			// 
			this.pictureBoxRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pictureBoxRestore, "pictureBoxRestore");
			this.pictureBoxRestore.Name = "pictureBoxRestore";
			this.pictureBoxRestore.TabStop = false;
			this.pictureBoxRestore.Click += new System.EventHandler(this.restoreButton_Click);
			// 
			// pictureBoxBackup
			// 
			this.pictureBoxBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pictureBoxBackup, "pictureBoxBackup");
			this.pictureBoxBackup.Name = "pictureBoxBackup";
			this.pictureBoxBackup.TabStop = false;
			this.pictureBoxBackup.Click += new System.EventHandler(this.backupButton_Click);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// labelStart
			// 
			resources.ApplyResources(this.labelStart, "labelStart");
			this.labelStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.labelStart.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelStart.ForeColor = System.Drawing.Color.Black;
			this.labelStart.Name = "labelStart";
			this.labelStart.Click += new System.EventHandler(this.startButton_Click);
			// 
			// labelBackup
			// 
			resources.ApplyResources(this.labelBackup, "labelBackup");
			this.labelBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.labelBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBackup.ForeColor = System.Drawing.Color.Black;
			this.labelBackup.Name = "labelBackup";
			this.labelBackup.Click += new System.EventHandler(this.backupButton_Click);
			// 
			// panelToolsDown
			// 
			resources.ApplyResources(this.panelToolsDown, "panelToolsDown");
			this.panelToolsDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
			this.panelToolsDown.Controls.Add(this.labelConnectStatus);
			this.panelToolsDown.Controls.Add(this.usedInfoLabel);
			this.panelToolsDown.Controls.Add(this.capacityInfoLabel);
			this.panelToolsDown.Controls.Add(this.flatButtonUseBox);
			this.panelToolsDown.Controls.Add(this.flattButonUseBoxBackgrund);
			this.panelToolsDown.Controls.Add(this.labelUseSpace);
			this.panelToolsDown.Controls.Add(this.labelSpace);
			this.panelToolsDown.Controls.Add(this.labelHostName);
			this.panelToolsDown.Controls.Add(this.labelHost);
			this.panelToolsDown.Controls.Add(this.labelLogin);
			this.panelToolsDown.Controls.Add(this.panelSeparator2);
			this.panelToolsDown.Controls.Add(this.panelLineSeparator1);
			this.panelToolsDown.Controls.Add(this.flatButtonNearestBackup);
			this.panelToolsDown.Controls.Add(this.labelNextBackupName);
			this.panelToolsDown.Controls.Add(this.labelNextBackup);
			this.panelToolsDown.Name = "panelToolsDown";
			// 
			// labelConnectStatus
			// 
			resources.ApplyResources(this.labelConnectStatus, "labelConnectStatus");
			this.labelConnectStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(165)))), ((int)(((byte)(44)))));
			this.labelConnectStatus.Name = "labelConnectStatus";
			// 
			// usedInfoLabel
			// 
			resources.ApplyResources(this.usedInfoLabel, "usedInfoLabel");
			this.usedInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
			this.usedInfoLabel.Name = "usedInfoLabel";
			// 
			// capacityInfoLabel
			// 
			resources.ApplyResources(this.capacityInfoLabel, "capacityInfoLabel");
			this.capacityInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
			this.capacityInfoLabel.Name = "capacityInfoLabel";
			// 
			// labelUseSpace
			// 
			resources.ApplyResources(this.labelUseSpace, "labelUseSpace");
			this.labelUseSpace.ForeColor = System.Drawing.Color.Black;
			this.labelUseSpace.Name = "labelUseSpace";
			// 
			// labelSpace
			// 
			resources.ApplyResources(this.labelSpace, "labelSpace");
			this.labelSpace.ForeColor = System.Drawing.Color.Black;
			this.labelSpace.Name = "labelSpace";
			// 
			// labelHostName
			// 
			resources.ApplyResources(this.labelHostName, "labelHostName");
			this.labelHostName.ForeColor = System.Drawing.Color.Black;
			this.labelHostName.Name = "labelHostName";
			// 
			// labelHost
			// 
			resources.ApplyResources(this.labelHost, "labelHost");
			this.labelHost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
			this.labelHost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
			this.labelHost.Name = "labelHost";
			// 
			// labelLogin
			// 
			resources.ApplyResources(this.labelLogin, "labelLogin");
			this.labelLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
			this.labelLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
			this.labelLogin.Name = "labelLogin";
			// 
			// panelSeparator2
			// 
			this.panelSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panelSeparator2, "panelSeparator2");
			this.panelSeparator2.Name = "panelSeparator2";
			// 
			// panelLineSeparator1
			// 
			this.panelLineSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.panelLineSeparator1, "panelLineSeparator1");
			this.panelLineSeparator1.Name = "panelLineSeparator1";
			// 
			// labelNextBackupName
			// 
			resources.ApplyResources(this.labelNextBackupName, "labelNextBackupName");
			this.labelNextBackupName.ForeColor = System.Drawing.Color.Black;
			this.labelNextBackupName.Name = "labelNextBackupName";
			// 
			// labelNextBackup
			// 
			resources.ApplyResources(this.labelNextBackup, "labelNextBackup");
			this.labelNextBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
			this.labelNextBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelNextBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
			this.labelNextBackup.Name = "labelNextBackup";
			this.labelNextBackup.Click += new System.EventHandler(this.nearestBackupExecuteButton_Click);
			// 
			// pictureBoxDolnyFakingCorner
			// 
			resources.ApplyResources(this.pictureBoxDolnyFakingCorner, "pictureBoxDolnyFakingCorner");
			this.pictureBoxDolnyFakingCorner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pictureBoxDolnyFakingCorner.Name = "pictureBoxDolnyFakingCorner";
			this.pictureBoxDolnyFakingCorner.TabStop = false;
			// 
			// panelLineTop
			// 
			resources.ApplyResources(this.panelLineTop, "panelLineTop");
			this.panelLineTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.panelLineTop.Name = "panelLineTop";
			// 
			// panelLineLeft
			// 
			resources.ApplyResources(this.panelLineLeft, "panelLineLeft");
			this.panelLineLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.panelLineLeft.Name = "panelLineLeft";
			// 
			// panelLineDown
			// 
			resources.ApplyResources(this.panelLineDown, "panelLineDown");
			this.panelLineDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.panelLineDown.Name = "panelLineDown";
			// 
			// pictureBoxTopIcon
			// 
			resources.ApplyResources(this.pictureBoxTopIcon, "pictureBoxTopIcon");
			this.pictureBoxTopIcon.Name = "pictureBoxTopIcon";
			this.pictureBoxTopIcon.TabStop = false;
			this.pictureBoxTopIcon.Click += new System.EventHandler(this.pictureBox2_Click);
			// 
			// panelPoweredBy
			// 
			this.panelPoweredBy.BackColor = System.Drawing.Color.Transparent;
			this.panelPoweredBy.Controls.Add(this.pictureBoxPoweredBy);
			resources.ApplyResources(this.panelPoweredBy, "panelPoweredBy");
			this.panelPoweredBy.Name = "panelPoweredBy";
			// 
			// pictureBoxPoweredBy
			// 
			resources.ApplyResources(this.pictureBoxPoweredBy, "pictureBoxPoweredBy");
			this.pictureBoxPoweredBy.Name = "pictureBoxPoweredBy";
			this.pictureBoxPoweredBy.TabStop = false;
			this.pictureBoxPoweredBy.Click += new System.EventHandler(this.pictureBoxPoweredBy_Click);
			// 
			// startButton
			// 
			this.startButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.startButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.startButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.startButton.FlatAppearance.BorderSize = 0;
			this.startButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.startButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.startButton, "startButton");
			this.startButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.startButton.Name = "startButton";
			this.startButton.Tag = "Start";
			this.startButton.UseVisualStyleBackColor = false;
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// backupButton
			// 
			this.backupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.backupButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.backupButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.backupButton.FlatAppearance.BorderSize = 0;
			this.backupButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.backupButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.backupButton, "backupButton");
			this.backupButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.backupButton.Name = "backupButton";
			this.backupButton.Tag = "backup";
			this.backupButton.UseVisualStyleBackColor = false;
			this.backupButton.Click += new System.EventHandler(this.backupButton_Click);
			// 
			// restoreButton
			// 
			this.restoreButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.restoreButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.restoreButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.restoreButton.FlatAppearance.BorderSize = 0;
			this.restoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.restoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.restoreButton, "restoreButton");
			this.restoreButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.restoreButton.Name = "restoreButton";
			this.restoreButton.Tag = "restore";
			this.restoreButton.UseVisualStyleBackColor = false;
			this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
			// 
			// briefcaseButton
			// 
			this.briefcaseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.briefcaseButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.briefcaseButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.briefcaseButton.FlatAppearance.BorderSize = 0;
			this.briefcaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.briefcaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.briefcaseButton, "briefcaseButton");
			this.briefcaseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.briefcaseButton.Name = "briefcaseButton";
			this.briefcaseButton.Tag = "briefcase";
			this.briefcaseButton.UseVisualStyleBackColor = false;
			this.briefcaseButton.Click += new System.EventHandler(this.archiveButton_Click);
			// 
			// logsButton
			// 
			this.logsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.logsButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.logsButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.logsButton.FlatAppearance.BorderSize = 0;
			this.logsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			this.logsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.logsButton, "logsButton");
			this.logsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.logsButton.Name = "logsButton";
			this.logsButton.Tag = "log";
			this.logsButton.UseVisualStyleBackColor = false;
			this.logsButton.Click += new System.EventHandler(this.logsButton_Click);
			// 
			// flatButtonUseBox
			// 
			this.flatButtonUseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonUseBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
			this.flatButtonUseBox.FlatAppearance.BorderSize = 0;
			this.flatButtonUseBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonUseBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			resources.ApplyResources(this.flatButtonUseBox, "flatButtonUseBox");
			this.flatButtonUseBox.Name = "flatButtonUseBox";
			this.flatButtonUseBox.UseVisualStyleBackColor = false;
			// 
			// flattButonUseBoxBackgrund
			// 
			this.flattButonUseBoxBackgrund.BackColor = System.Drawing.Color.White;
			this.flattButonUseBoxBackgrund.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
			this.flattButonUseBoxBackgrund.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.flattButonUseBoxBackgrund.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.flattButonUseBoxBackgrund, "flattButonUseBoxBackgrund");
			this.flattButonUseBoxBackgrund.ForeColor = System.Drawing.Color.Gray;
			this.flattButonUseBoxBackgrund.Name = "flattButonUseBoxBackgrund";
			this.flattButonUseBoxBackgrund.UseVisualStyleBackColor = false;
			// 
			// flatButtonNearestBackup
			// 
			this.flatButtonNearestBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonNearestBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonNearestBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
			this.flatButtonNearestBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonNearestBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			resources.ApplyResources(this.flatButtonNearestBackup, "flatButtonNearestBackup");
			this.flatButtonNearestBackup.Name = "flatButtonNearestBackup";
			this.flatButtonNearestBackup.UseVisualStyleBackColor = false;
			this.flatButtonNearestBackup.Click += new System.EventHandler(this.nearestBackupExecuteButton_Click);
			// 
			// Main
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelPoweredBy);
			this.Controls.Add(this.pictureBoxDolnyFakingCorner);
			this.Controls.Add(this.panelLineDown);
			this.Controls.Add(this.panelLineTop);
			this.Controls.Add(this.panelLineLeft);
			this.Controls.Add(this.panelTools);
			this.Controls.Add(this.pictureBoxTopIcon);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.pictureBox1);
			this.DoubleBuffered = true;
			this.ForeColor = System.Drawing.Color.White;
			this.Name = "Main";
			this.TransparencyKey = System.Drawing.Color.Fuchsia;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.ResizeBegin += new System.EventHandler(this.Main_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.Main_ResizeEnd);
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panelTools.ResumeLayout(false);
			this.panelTools.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBriefcase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRestore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panelToolsDown.ResumeLayout(false);
			this.panelToolsDown.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDolnyFakingCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopIcon)).EndInit();
			this.panelPoweredBy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoweredBy)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolTip freeSpaceToolTip;
		private System.Windows.Forms.Timer timerCtxMenu;
		private System.Windows.Forms.Label labelLog;
		private System.Windows.Forms.Panel controlsPanel;
		private Pelridor.Client.ClientApplication.Controls.FlatButton startButton;
		private System.Windows.Forms.Label labelBriefcase;
		private System.Windows.Forms.Label labelRestore;
		private Pelridor.Client.ClientApplication.Controls.FlatButton logsButton;
		private Pelridor.Client.ClientApplication.Controls.FlatButton briefcaseButton;
		private Pelridor.Client.ClientApplication.Controls.FlatButton restoreButton;
		private Pelridor.Client.ClientApplication.Controls.FlatButton backupButton;
		private System.Windows.Forms.Panel mainPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panelTools;
		private System.Windows.Forms.Label labelStart;
		private System.Windows.Forms.Label labelBackup;
		private System.Windows.Forms.PictureBox pictureBoxStart;
		private System.Windows.Forms.PictureBox pictureBoxLogs;
		private System.Windows.Forms.PictureBox pictureBoxBriefcase;
		private System.Windows.Forms.PictureBox pictureBoxRestore;
		private System.Windows.Forms.PictureBox pictureBoxBackup;
		private System.Windows.Forms.Panel panelLineLeft2;
		private System.Windows.Forms.Panel panelToolsDown;
		private System.Windows.Forms.Panel panelLineTop;
		private System.Windows.Forms.Panel panelLineLeft;
		private System.Windows.Forms.Panel panelLineDown;
		private System.Windows.Forms.Label labelNextBackup;
		private System.Windows.Forms.Label labelNextBackupName;
		private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonNearestBackup;
		private System.Windows.Forms.Panel panelLineSeparator1;
		private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonUseBox;
		private Pelridor.Client.ClientApplication.Controls.FlatButton flattButonUseBoxBackgrund;
		private System.Windows.Forms.Label labelUseSpace;
		private System.Windows.Forms.Label labelSpace;
		private System.Windows.Forms.Label labelHostName;
		private System.Windows.Forms.Label labelHost;
		private System.Windows.Forms.Label labelLogin;
		private System.Windows.Forms.Panel panelSeparator2;
		private System.Windows.Forms.Label capacityInfoLabel;
		private System.Windows.Forms.Label usedInfoLabel;
		private System.Windows.Forms.PictureBox pictureBoxTopIcon;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBoxDolnyFakingCorner;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label labelConnectStatus;
		private System.Windows.Forms.Panel panelPoweredBy;
		private System.Windows.Forms.PictureBox pictureBoxPoweredBy;
	}
}
