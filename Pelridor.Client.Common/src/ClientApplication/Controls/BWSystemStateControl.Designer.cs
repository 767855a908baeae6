namespace Pelridor.Client.ClientApplication.Controls
{
    partial class BWSystemStateControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWSystemStateControl));
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.checkBoxAllCritical = new System.Windows.Forms.CheckBox();
            this.groupBoxVssType = new System.Windows.Forms.GroupBox();
            this.labelVssCopyDescription = new System.Windows.Forms.Label();
            this.labelVssFullDescription = new System.Windows.Forms.Label();
            this.radioButtonVssCopy = new System.Windows.Forms.RadioButton();
            this.radioButtonVssFull = new System.Windows.Forms.RadioButton();
            this.treeViewBackupElements = new Pelridor.Client.ClientApplication.Controls.TriStateTreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxTempDir = new System.Windows.Forms.GroupBox();
            this.checkBoxForceSSTempOnSystemVol = new System.Windows.Forms.CheckBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.checkBoxDeleteLocal = new System.Windows.Forms.CheckBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxLogin = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxNetPath = new System.Windows.Forms.TextBox();
            this.radioButtonNet = new System.Windows.Forms.RadioButton();
            this.radioButtonTempDiskLocalization = new System.Windows.Forms.RadioButton();
            this.checkedListBoxDriver = new System.Windows.Forms.CheckedListBox();
            this.systemstate_Error = new System.Windows.Forms.Label();
            this.groupBoxMain.SuspendLayout();
            this.groupBoxVssType.SuspendLayout();
            this.groupBoxTempDir.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.groupBoxMain.Controls.Add(this.checkBoxAllCritical);
            this.groupBoxMain.Controls.Add(this.groupBoxVssType);
            this.groupBoxMain.Controls.Add(this.treeViewBackupElements);
            this.groupBoxMain.Controls.Add(this.groupBoxTempDir);
            this.groupBoxMain.Controls.Add(this.systemstate_Error);
            resources.ApplyResources(this.groupBoxMain, "groupBoxMain");
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.TabStop = false;
            // 
            // checkBoxAllCritical
            // 
            resources.ApplyResources(this.checkBoxAllCritical, "checkBoxAllCritical");
            this.checkBoxAllCritical.Name = "checkBoxAllCritical";
            this.checkBoxAllCritical.UseVisualStyleBackColor = true;
            this.checkBoxAllCritical.CheckedChanged += new System.EventHandler(this.checkBoxAllCritical_CheckedChanged);
            // 
            // groupBoxVssType
            // 
            this.groupBoxVssType.Controls.Add(this.labelVssCopyDescription);
            this.groupBoxVssType.Controls.Add(this.labelVssFullDescription);
            this.groupBoxVssType.Controls.Add(this.radioButtonVssCopy);
            this.groupBoxVssType.Controls.Add(this.radioButtonVssFull);
            resources.ApplyResources(this.groupBoxVssType, "groupBoxVssType");
            this.groupBoxVssType.Name = "groupBoxVssType";
            this.groupBoxVssType.TabStop = false;
            // 
            // labelVssCopyDescription
            // 
            resources.ApplyResources(this.labelVssCopyDescription, "labelVssCopyDescription");
            this.labelVssCopyDescription.Name = "labelVssCopyDescription";
            // 
            // labelVssFullDescription
            // 
            resources.ApplyResources(this.labelVssFullDescription, "labelVssFullDescription");
            this.labelVssFullDescription.Name = "labelVssFullDescription";
            // 
            // radioButtonVssCopy
            // 
            resources.ApplyResources(this.radioButtonVssCopy, "radioButtonVssCopy");
            this.radioButtonVssCopy.Checked = true;
            this.radioButtonVssCopy.Name = "radioButtonVssCopy";
            this.radioButtonVssCopy.TabStop = true;
            this.radioButtonVssCopy.UseVisualStyleBackColor = true;
            // 
            // radioButtonVssFull
            // 
            resources.ApplyResources(this.radioButtonVssFull, "radioButtonVssFull");
            this.radioButtonVssFull.Name = "radioButtonVssFull";
            this.radioButtonVssFull.UseVisualStyleBackColor = true;
            // 
            // treeViewBackupElements
            // 
            this.treeViewBackupElements.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewBackupElements.CheckBoxes = true;
            this.treeViewBackupElements.CheckedImageIndex = 3;
            this.treeViewBackupElements.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewBackupElements.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            resources.ApplyResources(this.treeViewBackupElements, "treeViewBackupElements");
            this.treeViewBackupElements.ImageList = this.imageList;
            this.treeViewBackupElements.IndeterminateImageIndex = 2;
            this.treeViewBackupElements.Name = "treeViewBackupElements";
            this.treeViewBackupElements.ShowNodeToolTips = true;
            this.treeViewBackupElements.StateImageList = this.imageList;
            this.treeViewBackupElements.UncheckedImageIndex = 1;
            this.treeViewBackupElements.UseCustomImages = true;
            this.treeViewBackupElements.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewBackupElements_AfterSelect);
            this.treeViewBackupElements.Click += new System.EventHandler(this.treeViewBackupElements_Click);
            this.treeViewBackupElements.DoubleClick += new System.EventHandler(this.treeViewBackupElements_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "file.png");
            this.imageList.Images.SetKeyName(1, "cb_t.png");
            this.imageList.Images.SetKeyName(2, "cb_d.png");
            this.imageList.Images.SetKeyName(3, "cb_a.png");
            this.imageList.Images.SetKeyName(4, "hdd.png");
            this.imageList.Images.SetKeyName(5, "typB_raw.png");
            this.imageList.Images.SetKeyName(6, "typB_SystemState-icon.png");
            this.imageList.Images.SetKeyName(7, "system_reserved.png");
            // 
            // groupBoxTempDir
            // 
            this.groupBoxTempDir.Controls.Add(this.checkBoxForceSSTempOnSystemVol);
            this.groupBoxTempDir.Controls.Add(this.labelPassword);
            this.groupBoxTempDir.Controls.Add(this.checkBoxDeleteLocal);
            this.groupBoxTempDir.Controls.Add(this.labelUserName);
            this.groupBoxTempDir.Controls.Add(this.textBoxLogin);
            this.groupBoxTempDir.Controls.Add(this.textBoxPassword);
            this.groupBoxTempDir.Controls.Add(this.textBoxNetPath);
            this.groupBoxTempDir.Controls.Add(this.radioButtonNet);
            this.groupBoxTempDir.Controls.Add(this.radioButtonTempDiskLocalization);
            this.groupBoxTempDir.Controls.Add(this.checkedListBoxDriver);
            resources.ApplyResources(this.groupBoxTempDir, "groupBoxTempDir");
            this.groupBoxTempDir.Name = "groupBoxTempDir";
            this.groupBoxTempDir.TabStop = false;
            // 
            // checkBoxForceSSTempOnSystemVol
            // 
            this.checkBoxForceSSTempOnSystemVol.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxForceSSTempOnSystemVol, "checkBoxForceSSTempOnSystemVol");
            this.checkBoxForceSSTempOnSystemVol.Name = "checkBoxForceSSTempOnSystemVol";
            this.checkBoxForceSSTempOnSystemVol.UseVisualStyleBackColor = false;
            this.checkBoxForceSSTempOnSystemVol.Click += new System.EventHandler(this.checkBoxForceSSTempOnSystemVol_Click);
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // checkBoxDeleteLocal
            // 
            resources.ApplyResources(this.checkBoxDeleteLocal, "checkBoxDeleteLocal");
            this.checkBoxDeleteLocal.Name = "checkBoxDeleteLocal";
            this.checkBoxDeleteLocal.UseVisualStyleBackColor = true;
            // 
            // labelUserName
            // 
            resources.ApplyResources(this.labelUserName, "labelUserName");
            this.labelUserName.Name = "labelUserName";
            // 
            // textBoxLogin
            // 
            resources.ApplyResources(this.textBoxLogin, "textBoxLogin");
            this.textBoxLogin.Name = "textBoxLogin";
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // textBoxNetPath
            // 
            this.textBoxNetPath.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBoxNetPath, "textBoxNetPath");
            this.textBoxNetPath.Name = "textBoxNetPath";
            // 
            // radioButtonNet
            // 
            resources.ApplyResources(this.radioButtonNet, "radioButtonNet");
            this.radioButtonNet.Name = "radioButtonNet";
            this.radioButtonNet.UseVisualStyleBackColor = true;
            this.radioButtonNet.CheckedChanged += new System.EventHandler(this.radioButtonTempNetLocalization_CheckedChanged);
            // 
            // radioButtonTempDiskLocalization
            // 
            this.radioButtonTempDiskLocalization.Checked = true;
            resources.ApplyResources(this.radioButtonTempDiskLocalization, "radioButtonTempDiskLocalization");
            this.radioButtonTempDiskLocalization.Name = "radioButtonTempDiskLocalization";
            this.radioButtonTempDiskLocalization.TabStop = true;
            this.radioButtonTempDiskLocalization.UseVisualStyleBackColor = true;
            this.radioButtonTempDiskLocalization.CheckedChanged += new System.EventHandler(this.radioButtonTempDiskLocalization_CheckedChanged);
            // 
            // checkedListBoxDriver
            // 
            this.checkedListBoxDriver.CheckOnClick = true;
            this.checkedListBoxDriver.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBoxDriver, "checkedListBoxDriver");
            this.checkedListBoxDriver.Name = "checkedListBoxDriver";
            this.checkedListBoxDriver.Click += new System.EventHandler(this.checkedListBoxDriver_Click);
            // 
            // systemstate_Error
            // 
            this.systemstate_Error.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.systemstate_Error, "systemstate_Error");
            this.systemstate_Error.Name = "systemstate_Error";
            // 
            // BWSystemStateControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBoxMain);
            this.Name = "BWSystemStateControl";
            resources.ApplyResources(this, "$this");
            this.groupBoxMain.ResumeLayout(false);
            this.groupBoxMain.PerformLayout();
            this.groupBoxVssType.ResumeLayout(false);
            this.groupBoxVssType.PerformLayout();
            this.groupBoxTempDir.ResumeLayout(false);
            this.groupBoxTempDir.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMain;
        private System.Windows.Forms.Label systemstate_Error;
        private System.Windows.Forms.GroupBox groupBoxTempDir;
        private System.Windows.Forms.TextBox textBoxNetPath;
        private System.Windows.Forms.RadioButton radioButtonNet;
        private System.Windows.Forms.RadioButton radioButtonTempDiskLocalization;
        private System.Windows.Forms.CheckedListBox checkedListBoxDriver;
        private System.Windows.Forms.CheckBox checkBoxDeleteLocal;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxLogin;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelUserName;
        private TriStateTreeView treeViewBackupElements;
        private int diskIconId = 4;
        private int partitionIconId = 5;
        private int systemstateIconId = 6;
        private int systemReservedIconId = 7;
        private System.Collections.Generic.Dictionary<TriStateTreeNode, Pelridor.Common.Functionality.Description.LogicalDisk> logicalDisksList = new System.Collections.Generic.Dictionary<TriStateTreeNode, Pelridor.Common.Functionality.Description.LogicalDisk>();
        private System.Collections.Generic.List<Pelridor.Common.Functionality.Description.LogicalDisk> selectedLogicalDisks = new System.Collections.Generic.List<Pelridor.Common.Functionality.Description.LogicalDisk>();
        private System.Collections.Generic.List<string> ignoredDrives = new System.Collections.Generic.List<string>();
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.GroupBox groupBoxVssType;
        private System.Windows.Forms.RadioButton radioButtonVssCopy;
        private System.Windows.Forms.RadioButton radioButtonVssFull;
        private System.Windows.Forms.Label labelVssCopyDescription;
        private System.Windows.Forms.Label labelVssFullDescription;
        private System.Windows.Forms.CheckBox checkBoxAllCritical;
        private System.Windows.Forms.CheckBox checkBoxForceSSTempOnSystemVol;
    }
}
