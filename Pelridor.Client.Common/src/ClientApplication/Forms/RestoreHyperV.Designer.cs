namespace Pelridor.Client.ClientApplication.Forms {
    partial class RestoreHyperV {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel11;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonOK;
        private System.Windows.Forms.RadioButton radioButtonDownload;
        private System.Windows.Forms.RadioButton radioButtonImport;
        private System.Windows.Forms.TextBox select_Folder;
        private System.Windows.Forms.Button FolderSel;
        private System.Windows.Forms.TextBox select_folderHV;
        private System.Windows.Forms.Button FolderSelectImport;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox HV_Password;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox HV_User;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxHVParam;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreHyperV));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flatButtonOK = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.radioButtonDownload = new System.Windows.Forms.RadioButton();
            this.radioButtonImport = new System.Windows.Forms.RadioButton();
            this.select_Folder = new System.Windows.Forms.TextBox();
            this.FolderSel = new System.Windows.Forms.Button();
            this.select_folderHV = new System.Windows.Forms.TextBox();
            this.FolderSelectImport = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.HV_Password = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.HV_User = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxHVParam = new System.Windows.Forms.ComboBox();
            this.fileOverridingComboBox = new System.Windows.Forms.ComboBox();
            this.backupOriginalsCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pictureBoxLogo
            // 
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.pictureBoxLogo);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.flatButtonOK);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // flatButtonOK
            // 
            resources.ApplyResources(this.flatButtonOK, "flatButtonOK");
            this.flatButtonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonOK.ForeColor = System.Drawing.Color.White;
            this.flatButtonOK.Name = "flatButtonOK";
            this.flatButtonOK.UseVisualStyleBackColor = false;
            this.flatButtonOK.Click += new System.EventHandler(this.flatButtonOK_Click);
            // 
            // radioButtonDownload
            // 
            resources.ApplyResources(this.radioButtonDownload, "radioButtonDownload");
            this.radioButtonDownload.Checked = true;
            this.radioButtonDownload.Name = "radioButtonDownload";
            this.radioButtonDownload.TabStop = true;
            this.radioButtonDownload.UseVisualStyleBackColor = true;
            this.radioButtonDownload.CheckedChanged += new System.EventHandler(this.radioButtonDownload_CheckedChanged);
            // 
            // radioButtonImport
            // 
            resources.ApplyResources(this.radioButtonImport, "radioButtonImport");
            this.radioButtonImport.Name = "radioButtonImport";
            this.radioButtonImport.UseVisualStyleBackColor = true;
            this.radioButtonImport.CheckedChanged += new System.EventHandler(this.radioButtonImport_CheckedChanged);
            // 
            // select_Folder
            // 
            this.select_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.select_Folder, "select_Folder");
            this.select_Folder.Name = "select_Folder";
            this.select_Folder.ReadOnly = true;
            this.select_Folder.TextChanged += new System.EventHandler(this.select_Folder_TextChanged);
            // 
            // FolderSel
            // 
            this.FolderSel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.FolderSel, "FolderSel");
            this.FolderSel.Name = "FolderSel";
            this.FolderSel.UseVisualStyleBackColor = true;
            this.FolderSel.Click += new System.EventHandler(this.FolderSel_Click);
            // 
            // select_folderHV
            // 
            this.select_folderHV.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.select_folderHV, "select_folderHV");
            this.select_folderHV.Name = "select_folderHV";
            this.select_folderHV.ReadOnly = true;
            this.select_folderHV.TextChanged += new System.EventHandler(this.select_folderHV_TextChanged);
            // 
            // FolderSelectImport
            // 
            this.FolderSelectImport.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.FolderSelectImport, "FolderSelectImport");
            this.FolderSelectImport.Name = "FolderSelectImport";
            this.FolderSelectImport.UseVisualStyleBackColor = true;
            this.FolderSelectImport.Click += new System.EventHandler(this.FolderSelectImport_Click);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // HV_Password
            // 
            this.HV_Password.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.HV_Password, "HV_Password");
            this.HV_Password.Name = "HV_Password";
            this.HV_Password.TextChanged += new System.EventHandler(this.HV_Password_TextChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // HV_User
            // 
            this.HV_User.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.HV_User, "HV_User");
            this.HV_User.Name = "HV_User";
            this.HV_User.TextChanged += new System.EventHandler(this.HV_User_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxHVParam
            // 
            this.comboBoxHVParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHVParam.FormattingEnabled = true;
            this.comboBoxHVParam.Items.AddRange(new object[] {
            resources.GetString("comboBoxHVParam.Items"),
            resources.GetString("comboBoxHVParam.Items1")});
            resources.ApplyResources(this.comboBoxHVParam, "comboBoxHVParam");
            this.comboBoxHVParam.Name = "comboBoxHVParam";
            this.comboBoxHVParam.SelectedIndexChanged += new System.EventHandler(this.comboBoxHVParam_SelectedIndexChanged);
            // 
            // fileOverridingComboBox
            // 
            this.fileOverridingComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fileOverridingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.fileOverridingComboBox, "fileOverridingComboBox");
            this.fileOverridingComboBox.ForeColor = System.Drawing.Color.Black;
            this.fileOverridingComboBox.FormattingEnabled = true;
            this.fileOverridingComboBox.Items.AddRange(new object[] {
            resources.GetString("fileOverridingComboBox.Items"),
            resources.GetString("fileOverridingComboBox.Items1"),
            resources.GetString("fileOverridingComboBox.Items2")});
            this.fileOverridingComboBox.Name = "fileOverridingComboBox";
            this.fileOverridingComboBox.SelectedIndexChanged += new System.EventHandler(this.fileOverridingComboBox_SelectedIndexChanged);
            // 
            // backupOriginalsCheckBox
            // 
            resources.ApplyResources(this.backupOriginalsCheckBox, "backupOriginalsCheckBox");
            this.backupOriginalsCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backupOriginalsCheckBox.ForeColor = System.Drawing.Color.Black;
            this.backupOriginalsCheckBox.Name = "backupOriginalsCheckBox";
            this.backupOriginalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // RestoreHyperV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fileOverridingComboBox);
            this.Controls.Add(this.backupOriginalsCheckBox);
            this.Controls.Add(this.comboBoxHVParam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.HV_Password);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.HV_User);
            this.Controls.Add(this.select_folderHV);
            this.Controls.Add(this.FolderSelectImport);
            this.Controls.Add(this.select_Folder);
            this.Controls.Add(this.FolderSel);
            this.Controls.Add(this.radioButtonImport);
            this.Controls.Add(this.radioButtonDownload);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel6);
            this.DoubleBuffered = true;
            this.Name = "RestoreHyperV";
            this.Load += new System.EventHandler(this.RestoreHyperV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox fileOverridingComboBox;
        private System.Windows.Forms.CheckBox backupOriginalsCheckBox;
        private  Pelridor.Client.Common.Entities.ClientFileInfo[] fileInfos;

        public Pelridor.Client.Common.Entities.FileOverriding FileOverriding
        {
            get
            {
                switch (fileOverridingComboBox.SelectedIndex)
                {
                    case 0: return Pelridor.Client.Common.Entities.FileOverriding.OnlyLater;
                    case 1: return Pelridor.Client.Common.Entities.FileOverriding.AlwaysOverride;
                    case 2: return Pelridor.Client.Common.Entities.FileOverriding.NoOverride;
                    default: return Pelridor.Client.Common.Entities.FileOverriding.OnlyLater;
                }
            }
            set
            {
                switch (value)
                {
                    case Pelridor.Client.Common.Entities.FileOverriding.OnlyLater: fileOverridingComboBox.SelectedIndex = 0; break;
                    case Pelridor.Client.Common.Entities.FileOverriding.AlwaysOverride: fileOverridingComboBox.SelectedIndex = 1; break;
                    case Pelridor.Client.Common.Entities.FileOverriding.NoOverride: fileOverridingComboBox.SelectedIndex = 2; break;
                    default: break;
                }
            }
        }

        private System.Collections.IComparer sorter = new IVersionInfoComparer();



    }
}
