namespace Pelridor.Client.ClientApplication.Controls
{
    partial class FileBrowser2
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileBrowser2));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.folderView = new LogicNP.FolderViewControl.FolderView();
            this.fileView = new LogicNP.FileViewControl.FileView(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.selectedView = new System.Windows.Forms.ListView();
            this.delete = new System.Windows.Forms.ColumnHeader();
            this.path = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelSpace = new System.Windows.Forms.Panel();
            this.panelUsed = new System.Windows.Forms.Panel();
            this.labelUsed = new System.Windows.Forms.Label();
            this.panelUsedNew = new System.Windows.Forms.Panel();
            this.labelUsedNew = new System.Windows.Forms.Label();
            this.labelSpace = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelLocal = new System.Windows.Forms.Panel();
            this.panelNetwork = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.networkFolderViewDefault = new NetworkFolderView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelSpace.SuspendLayout();
            this.panelUsed.SuspendLayout();
            this.panelUsedNew.SuspendLayout();
            this.panelLocal.SuspendLayout();
            this.panelNetwork.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.folderView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.fileView);
            // 
            // folderView
            // 
            resources.ApplyResources(this.folderView, "folderView");
            this.folderView.FileView = this.fileView;
            this.folderView.Name = "folderView";
            this.folderView.ShowCheckBoxes = true;
            this.folderView.ShowSpecialFolders = false;
            this.folderView.AfterCheck += new LogicNP.FolderViewControl.AfterCheckHandler(this.folderView_AfterCheck);
            this.folderView.NodeAdd += new LogicNP.FolderViewControl.NodeAddHandler(this.folderView_NodeAdd);
            this.folderView.QueryNodeCheckState += new LogicNP.FolderViewControl.FolderViewEventHandler(this.folderView_QueryNodeCheckState);
            // 
            // fileView
            // 
            resources.ApplyResources(this.fileView, "fileView");
            this.fileView.DrawMode = LogicNP.FileViewControl.FileViewDrawMode.PostDrawItem;
            this.fileView.Name = "fileView";
            this.fileView.ShowCheckBoxes = true;
            this.fileView.ShowSpecialFolders = false;
            this.fileView.ViewStyle = LogicNP.FileViewControl.ViewStyles.Report;
            this.fileView.AfterFill += new LogicNP.FileViewControl.AfterFillEventHandler(this.fileView_AfterFill);
            this.fileView.ItemChecking += new LogicNP.FileViewControl.ItemCheckingEventHandler(this.fileView_ItemChecking);
            this.fileView.DrawItem += new LogicNP.FileViewControl.DrawItemEventHandler(this.fileView_DrawItem);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.selectedView);
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // selectedView
            // 
            this.selectedView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.selectedView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.delete,
            this.path});
            resources.ApplyResources(this.selectedView, "selectedView");
            this.selectedView.MultiSelect = false;
            this.selectedView.Name = "selectedView";
            this.selectedView.SmallImageList = this.imageList1;
            this.selectedView.UseCompatibleStateImageBehavior = false;
            this.selectedView.View = System.Windows.Forms.View.Details;
            this.selectedView.SelectedIndexChanged += new System.EventHandler(this.selectedView_SelectedIndexChanged);
            this.selectedView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.selectedView_MouseUp);
            // 
            // delete
            // 
            resources.ApplyResources(this.delete, "delete");
            // 
            // path
            // 
            resources.ApplyResources(this.path, "path");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "delete_1.png");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelSpace);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panelSpace
            // 
            resources.ApplyResources(this.panelSpace, "panelSpace");
            this.panelSpace.BackColor = System.Drawing.Color.LightCyan;
            this.panelSpace.Controls.Add(this.panelUsed);
            this.panelSpace.Controls.Add(this.panelUsedNew);
            this.panelSpace.Controls.Add(this.labelSpace);
            this.panelSpace.Name = "panelSpace";
            // 
            // panelUsed
            // 
            this.panelUsed.BackColor = System.Drawing.Color.Green;
            this.panelUsed.Controls.Add(this.labelUsed);
            resources.ApplyResources(this.panelUsed, "panelUsed");
            this.panelUsed.Name = "panelUsed";
            // 
            // labelUsed
            // 
            resources.ApplyResources(this.labelUsed, "labelUsed");
            this.labelUsed.ForeColor = System.Drawing.Color.White;
            this.labelUsed.Name = "labelUsed";
            // 
            // panelUsedNew
            // 
            this.panelUsedNew.BackColor = System.Drawing.Color.LimeGreen;
            this.panelUsedNew.Controls.Add(this.labelUsedNew);
            resources.ApplyResources(this.panelUsedNew, "panelUsedNew");
            this.panelUsedNew.Name = "panelUsedNew";
            // 
            // labelUsedNew
            // 
            resources.ApplyResources(this.labelUsedNew, "labelUsedNew");
            this.labelUsedNew.ForeColor = System.Drawing.Color.White;
            this.labelUsedNew.Name = "labelUsedNew";
            // 
            // labelSpace
            // 
            resources.ApplyResources(this.labelSpace, "labelSpace");
            this.labelSpace.ForeColor = System.Drawing.Color.Gray;
            this.labelSpace.Name = "labelSpace";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // panelLocal
            // 
            this.panelLocal.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.panelLocal, "panelLocal");
            this.panelLocal.Name = "panelLocal";
            // 
            // panelNetwork
            // 
            this.panelNetwork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.panelNetwork.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panelNetwork, "panelNetwork");
            this.panelNetwork.Name = "panelNetwork";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.networkFolderViewDefault);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // networkFolderViewDefault
            // 
            resources.ApplyResources(this.networkFolderViewDefault, "networkFolderViewDefault");
            this.networkFolderViewDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.networkFolderViewDefault.Name = "networkFolderViewDefault";
            this.networkFolderViewDefault.Load += new System.EventHandler(this.networkFolderViewDefault_Load);
            // 
            // FileBrowser2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelLocal);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelNetwork);
            this.Name = "FileBrowser2";
            resources.ApplyResources(this, "$this");
            this.SizeChanged += new System.EventHandler(this.FileBrowser2_SizeChanged);
            this.Resize += new System.EventHandler(this.FileBrowser2_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelSpace.ResumeLayout(false);
            this.panelUsed.ResumeLayout(false);
            this.panelUsedNew.ResumeLayout(false);
            this.panelLocal.ResumeLayout(false);
            this.panelNetwork.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ListView selectedView;
        private System.Windows.Forms.ColumnHeader path;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader delete;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panelSpace;
        private System.Windows.Forms.Panel panelUsedNew;
        private System.Windows.Forms.Panel panelUsed;
        private System.Windows.Forms.Label labelSpace;
        private System.Windows.Forms.Label labelUsedNew;
        private System.Windows.Forms.Label labelUsed;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private LogicNP.FolderViewControl.FolderView folderView;
        private LogicNP.FileViewControl.FileView fileView;
        private System.Windows.Forms.Panel panelLocal;
        private System.Windows.Forms.Panel panelNetwork;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private NetworkFolderView networkFolderViewDefault;
    }
}
