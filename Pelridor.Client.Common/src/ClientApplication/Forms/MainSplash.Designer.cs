namespace Pelridor.Client.ClientApplication.Forms
{
    partial class MainSplash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSplash));
            this.label1 = new System.Windows.Forms.Label();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.briftCassetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountInfoStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopStartBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerUpdates = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerLogin = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerShell = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerMain = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowToolStripMenuItem,
            this.briftCassetoolStripMenuItem,
            this.accountInfoStripMenuItem,
            this.stopStartBackupToolStripMenuItem,
            this.setingsToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.logOutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // ShowToolStripMenuItem
            // 
            this.ShowToolStripMenuItem.Image = Pelridor.Properties.AppResources.menuShow;
            this.ShowToolStripMenuItem.Name = "ShowToolStripMenuItem";
            resources.ApplyResources(this.ShowToolStripMenuItem, "ShowToolStripMenuItem");
            this.ShowToolStripMenuItem.Click += new System.EventHandler(this.ShowToolStripMenuItem_Click);
            // 
            // briftCassetoolStripMenuItem
            // 
            this.briftCassetoolStripMenuItem.Image = Pelridor.Properties.AppResources.menubriefcase;
            this.briftCassetoolStripMenuItem.Name = "briftCassetoolStripMenuItem";
            resources.ApplyResources(this.briftCassetoolStripMenuItem, "briftCassetoolStripMenuItem");
            this.briftCassetoolStripMenuItem.Click += new System.EventHandler(this.briftCassetoolStripMenuItem_Click);
            // 
            // accountInfoStripMenuItem
            // 
            this.accountInfoStripMenuItem.Image = Pelridor.Properties.AppResources.menuinfo;
            this.accountInfoStripMenuItem.Name = "accountInfoStripMenuItem";
            resources.ApplyResources(this.accountInfoStripMenuItem, "accountInfoStripMenuItem");
            this.accountInfoStripMenuItem.Click += new System.EventHandler(this.accountInfoStripMenuItem_Click);
            // 
            // stopStartBackupToolStripMenuItem
            // 
            this.stopStartBackupToolStripMenuItem.Image = Pelridor.Properties.AppResources.menuStopAll;
            this.stopStartBackupToolStripMenuItem.Name = "stopStartBackupToolStripMenuItem";
            resources.ApplyResources(this.stopStartBackupToolStripMenuItem, "stopStartBackupToolStripMenuItem");
            this.stopStartBackupToolStripMenuItem.Click += new System.EventHandler(this.stopStartBackupToolStripMenuItem_Click);
            // 
            // setingsToolStripMenuItem
            // 
            this.setingsToolStripMenuItem.Image = Pelridor.Properties.AppResources.menuoptions;
            this.setingsToolStripMenuItem.Name = "setingsToolStripMenuItem";
            resources.ApplyResources(this.setingsToolStripMenuItem, "setingsToolStripMenuItem");
            this.setingsToolStripMenuItem.Click += new System.EventHandler(this.setingsToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = Pelridor.Properties.AppResources.text_x_license;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            resources.ApplyResources(this.updateToolStripMenuItem, "updateToolStripMenuItem");
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // logOutToolStripMenuItem
            // 
            this.logOutToolStripMenuItem.Image = Pelridor.Properties.AppResources.menulogoffj;
            this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
            resources.ApplyResources(this.logOutToolStripMenuItem, "logOutToolStripMenuItem");
            this.logOutToolStripMenuItem.Click += new System.EventHandler(this.logOutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = Pelridor.Properties.AppResources.menuclose;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = nSecond;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // backgroundWorkerLogin
            // 
            this.backgroundWorkerLogin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLogin_DoWork);
            // 
            // backgroundWorkerShell
            // 
            this.backgroundWorkerShell.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerShell_DoWork);
            // 
            // backgroundWorkerMain
            // 
            this.backgroundWorkerMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMain_DoWork);
            // 
            // MainSplash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Name = "MainSplash";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainSplash_FormClosed);
            this.Load += new System.EventHandler(this.MainSplash_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem ShowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Timer timerUpdates;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.ToolStripMenuItem logOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountInfoStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopStartBackupToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem briftCassetoolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLogin;
        private System.ComponentModel.BackgroundWorker backgroundWorkerShell;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMain;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
    }
}
