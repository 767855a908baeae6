#pragma warning disable 1591

namespace Pelridor.Client.ClientApplication.Controls
{
    partial class RestoreView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreView));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileVersionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.flatButton1 = new FlatButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.viewPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.filesTreeView = new Pelridor.Client.ClientApplication.Controls.TriStateTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lastRunColumnPanel = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.nameColumnLabel = new System.Windows.Forms.Label();
            this.hostLabel = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.hostCombo = new System.Windows.Forms.ComboBox();
            this.projectComboBox = new System.Windows.Forms.ComboBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.timeLinesCombo = new System.Windows.Forms.ComboBox();
            this.revisionDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.flatButtonClearFiltr = new FlatButton();
            this.backupPictureBox = new System.Windows.Forms.PictureBox();
            this.panelFind = new System.Windows.Forms.Panel();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.searchButton = new FlatButton();
            this.flatButtonRestore = new FlatButton();
            this.flatButtonDel = new FlatButton();
            this.fBShow = new FlatButton();
            this.contextMenuStrip1.SuspendLayout();
            this.viewPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox)).BeginInit();
            this.panelFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreMenu,
            this.deleteMenu,
            this.toolStripSeparator1,
            this.fileVersionsMenu,
            this.addMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // restoreMenu
            // 
            this.restoreMenu.Name = "restoreMenu";
            resources.ApplyResources(this.restoreMenu, "restoreMenu");
            this.restoreMenu.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // deleteMenu
            // 
            this.deleteMenu.Name = "deleteMenu";
            resources.ApplyResources(this.deleteMenu, "deleteMenu");
            this.deleteMenu.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // fileVersionsMenu
            // 
            this.fileVersionsMenu.Name = "fileVersionsMenu";
            resources.ApplyResources(this.fileVersionsMenu, "fileVersionsMenu");
            this.fileVersionsMenu.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // addMenu
            // 
            this.addMenu.Name = "addMenu";
            resources.ApplyResources(this.addMenu, "addMenu");
            this.addMenu.Click += new System.EventHandler(this.addMenu_Click);
            // 
            // flatButton1
            // 
            resources.ApplyResources(this.flatButton1, "flatButton1");
            this.flatButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButton1.ForeColor = System.Drawing.Color.White;
            this.flatButton1.Name = "flatButton1";
            this.flatButton1.UseVisualStyleBackColor = true;
            this.flatButton1.Click += new System.EventHandler(this.flatButton1_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // viewPanel
            // 
            resources.ApplyResources(this.viewPanel, "viewPanel");
            this.viewPanel.BackColor = System.Drawing.Color.White;
            this.viewPanel.Controls.Add(this.panel1);
            this.viewPanel.Controls.Add(this.panel15);
            this.viewPanel.Controls.Add(this.panel3);
            this.viewPanel.Controls.Add(this.panel14);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.viewPanel_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.filesTreeView);
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // filesTreeView
            // 
            this.filesTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filesTreeView.CheckBoxes = true;
            this.filesTreeView.CheckedImageIndex = 9;
            this.filesTreeView.ContextMenuStrip = this.contextMenuStrip1;
            this.filesTreeView.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.filesTreeView, "filesTreeView");
            this.filesTreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.filesTreeView.ForeColor = System.Drawing.Color.Navy;
            this.filesTreeView.ImageList = this.imageList1;
            this.filesTreeView.IndeterminateImageIndex = 8;
            this.filesTreeView.Name = "filesTreeView";
            this.filesTreeView.UncheckedImageIndex = 7;
            this.filesTreeView.UseCustomImages = true;
            this.filesTreeView.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.filesTreeView_BeforeCheck);
            this.filesTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.filesTreeView_AfterCheck);
            this.filesTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.filesTreeView_BeforeExpand);
            this.filesTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.filesTreeView_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.png");
            this.imageList1.Images.SetKeyName(1, "file.png");
            this.imageList1.Images.SetKeyName(2, "database.png");
            this.imageList1.Images.SetKeyName(3, "mailyellow.png");
            this.imageList1.Images.SetKeyName(4, "windows.png");
            this.imageList1.Images.SetKeyName(5, "hyperv.png");
            this.imageList1.Images.SetKeyName(6, "exchange.png");
            this.imageList1.Images.SetKeyName(7, "cb_d.png");
            this.imageList1.Images.SetKeyName(8, "cb_t.png");
            this.imageList1.Images.SetKeyName(9, "cb_a.png");
            this.imageList1.Images.SetKeyName(10, "typB_ftp16.png");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.lastRunColumnPanel);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.nameColumnLabel);
            this.panel4.Controls.Add(this.hostLabel);
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.projectComboBox);
            this.panel4.Controls.Add(this.panel12);
            this.panel4.Controls.Add(this.timeLinesCombo);
            this.panel4.Controls.Add(this.revisionDateTimePicker);
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Name = "panel4";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // lastRunColumnPanel
            // 
            resources.ApplyResources(this.lastRunColumnPanel, "lastRunColumnPanel");
            this.lastRunColumnPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.lastRunColumnPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lastRunColumnPanel.ForeColor = System.Drawing.Color.Black;
            this.lastRunColumnPanel.Name = "lastRunColumnPanel";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // nameColumnLabel
            // 
            resources.ApplyResources(this.nameColumnLabel, "nameColumnLabel");
            this.nameColumnLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.nameColumnLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nameColumnLabel.ForeColor = System.Drawing.Color.Black;
            this.nameColumnLabel.Name = "nameColumnLabel";
            // 
            // hostLabel
            // 
            this.hostLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(242)))));
            this.hostLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hostLabel, "hostLabel");
            this.hostLabel.ForeColor = System.Drawing.Color.Black;
            this.hostLabel.Name = "hostLabel";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panel11.Controls.Add(this.hostCombo);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // hostCombo
            // 
            this.hostCombo.BackColor = System.Drawing.SystemColors.Window;
            this.hostCombo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hostCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hostCombo.DropDownWidth = 150;
            resources.ApplyResources(this.hostCombo, "hostCombo");
            this.hostCombo.ForeColor = System.Drawing.Color.Navy;
            this.hostCombo.FormattingEnabled = true;
            this.hostCombo.Name = "hostCombo";
            this.hostCombo.SelectedIndexChanged += new System.EventHandler(this.hostCombo_SelectedIndexChanged);
            // 
            // projectComboBox
            // 
            this.projectComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.projectComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.projectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.projectComboBox, "projectComboBox");
            this.projectComboBox.ForeColor = System.Drawing.Color.Navy;
            this.projectComboBox.FormattingEnabled = true;
            this.projectComboBox.Name = "projectComboBox";
            this.projectComboBox.SelectedIndexChanged += new System.EventHandler(this.projectComboBox_SelectedIndexChanged);
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panel12.Name = "panel12";
            // 
            // timeLinesCombo
            // 
            this.timeLinesCombo.BackColor = System.Drawing.SystemColors.Window;
            this.timeLinesCombo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.timeLinesCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeLinesCombo.DropDownWidth = 140;
            resources.ApplyResources(this.timeLinesCombo, "timeLinesCombo");
            this.timeLinesCombo.ForeColor = System.Drawing.Color.Navy;
            this.timeLinesCombo.FormattingEnabled = true;
            this.timeLinesCombo.Name = "timeLinesCombo";
            this.timeLinesCombo.SelectedIndexChanged += new System.EventHandler(this.timeLines_SelectedIndexChanged);
            // 
            // revisionDateTimePicker
            // 
            resources.ApplyResources(this.revisionDateTimePicker, "revisionDateTimePicker");
            this.revisionDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.revisionDateTimePicker.Name = "revisionDateTimePicker";
            this.revisionDateTimePicker.CloseUp += new System.EventHandler(this.revisionDateTimePicker_CloseUp);
            this.revisionDateTimePicker.ValueChanged += new System.EventHandler(this.revisionDateTimePicker_ValueChanged);
            this.revisionDateTimePicker.DropDown += new System.EventHandler(this.revisionDateTimePicker_DropDown);
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panel13.Name = "panel13";
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.flatButtonClearFiltr);
            this.panel14.Controls.Add(this.backupPictureBox);
            this.panel14.Controls.Add(this.panelFind);
            this.panel14.Controls.Add(this.titleLabel);
            this.panel14.Controls.Add(this.searchButton);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // flatButtonClearFiltr
            // 
            resources.ApplyResources(this.flatButtonClearFiltr, "flatButtonClearFiltr");
            this.flatButtonClearFiltr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonClearFiltr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonClearFiltr.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonClearFiltr.FlatAppearance.BorderSize = 0;
            this.flatButtonClearFiltr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonClearFiltr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonClearFiltr.Name = "flatButtonClearFiltr";
            this.flatButtonClearFiltr.UseVisualStyleBackColor = false;
            this.flatButtonClearFiltr.Click += new System.EventHandler(this.flatButtonClearFiltr_Click);
            // 
            // backupPictureBox
            // 
            resources.ApplyResources(this.backupPictureBox, "backupPictureBox");
            this.backupPictureBox.Name = "backupPictureBox";
            this.backupPictureBox.TabStop = false;
            // 
            // panelFind
            // 
            resources.ApplyResources(this.panelFind, "panelFind");
            this.panelFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(238)))));
            this.panelFind.Controls.Add(this.searchTextBox);
            this.panelFind.Name = "panelFind";
            // 
            // searchTextBox
            // 
            resources.ApplyResources(this.searchTextBox, "searchTextBox");
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyUp);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
            this.titleLabel.Name = "titleLabel";
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "searchButton");
            this.searchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.searchButton.FlatAppearance.BorderSize = 0;
            this.searchButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.searchButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.searchButton.Name = "searchButton";
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // flatButtonRestore
            // 
            resources.ApplyResources(this.flatButtonRestore, "flatButtonRestore");
            this.flatButtonRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonRestore.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonRestore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonRestore.ForeColor = System.Drawing.Color.White;
            this.flatButtonRestore.Name = "flatButtonRestore";
            this.flatButtonRestore.UseVisualStyleBackColor = false;
            this.flatButtonRestore.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // flatButtonDel
            // 
            resources.ApplyResources(this.flatButtonDel, "flatButtonDel");
            this.flatButtonDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonDel.ForeColor = System.Drawing.Color.White;
            this.flatButtonDel.Name = "flatButtonDel";
            this.flatButtonDel.UseVisualStyleBackColor = true;
            this.flatButtonDel.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // fBShow
            // 
            resources.ApplyResources(this.fBShow, "fBShow");
            this.fBShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.fBShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fBShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.fBShow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.fBShow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.fBShow.ForeColor = System.Drawing.Color.White;
            this.fBShow.Name = "fBShow";
            this.fBShow.UseVisualStyleBackColor = true;
            this.fBShow.Click += new System.EventHandler(this.fBShow_Click);
            // 
            // RestoreView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flatButton1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.viewPanel);
            this.Controls.Add(this.flatButtonRestore);
            this.Controls.Add(this.fBShow);
            this.Controls.Add(this.flatButtonDel);
            this.DoubleBuffered = true;
            resources.ApplyResources(this, "$this");
            this.Name = "RestoreView";
            this.contextMenuStrip1.ResumeLayout(false);
            this.viewPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox)).EndInit();
            this.panelFind.ResumeLayout(false);
            this.panelFind.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel viewPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.PictureBox backupPictureBox;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.Label lastRunColumnPanel;
        private System.Windows.Forms.Label nameColumnLabel;
        private System.Windows.Forms.ComboBox projectComboBox;
        private TriStateTreeView filesTreeView;
        private System.Windows.Forms.DateTimePicker revisionDateTimePicker;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileVersionsMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteMenu;
        private System.Windows.Forms.ComboBox hostCombo;
        private System.Windows.Forms.Label hostLabel;
        private System.Windows.Forms.ComboBox timeLinesCombo;
        private System.Windows.Forms.ToolStripMenuItem restoreMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private FlatButton flatButtonRestore;
        private FlatButton flatButtonDel;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private FlatButton flatButton1;
        private FlatButton fBShow;
        public FlatButton searchButton;
        public System.Windows.Forms.Panel panelFind;
        public FlatButton flatButtonClearFiltr;
        private System.Windows.Forms.ImageList imageList1;
    }
}

#pragma warning restore 1591
