namespace Pelridor.Client.ClientApplication.Controls
{
    partial class BWMsSQLControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer 
            components = null;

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
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(BWMsSQLControl));
            this.tabs_panelDataDB = 
                new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxBackupType = new System.Windows.Forms.ComboBox();
            this.checkBoxAllDataBase = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.sqlserver_Full = new System.Windows.Forms.CheckBox();
            this.sqlserver_FullValue = new System.Windows.Forms.NumericUpDown();
            this.sqlserver_Error = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.sqlserver_Folder = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.sqlserver_FolderSel = new System.Windows.Forms.Button();
            this.sqlserver_TrustedConn = new System.Windows.Forms.CheckBox();
            this.sqlserver_Instance = new System.Windows.Forms.ComboBox();
            this.sqlserver_Test = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.sqlserver_Database = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.sqlserver_Password = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.sqlserver_User = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabs_panelDataDB.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlserver_FullValue)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs_panelDataDB
            // 
            resources.ApplyResources(this.tabs_panelDataDB, "tabs_panelDataDB");
            this.tabs_panelDataDB.Controls.Add(this.groupBox4);
            this.tabs_panelDataDB.Name = "tabs_panelDataDB";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), 
                ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.comboBoxBackupType);
            this.groupBox4.Controls.Add(this.checkBoxAllDataBase);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.sqlserver_Full);
            this.groupBox4.Controls.Add(this.sqlserver_FullValue);
            this.groupBox4.Controls.Add(this.sqlserver_Error);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.sqlserver_TrustedConn);
            this.groupBox4.Controls.Add(this.sqlserver_Instance);
            this.groupBox4.Controls.Add(this.sqlserver_Test);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.sqlserver_Database);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.sqlserver_Password);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.sqlserver_User);
            this.groupBox4.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxBackupType
            // 
            this.comboBoxBackupType.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxBackupType, "comboBoxBackupType");
            this.comboBoxBackupType.FormattingEnabled = true;
            this.comboBoxBackupType.Items.AddRange(new object[] {
            resources.GetString("comboBoxBackupType.Items"),
            resources.GetString("comboBoxBackupType.Items1"),
            resources.GetString("comboBoxBackupType.Items2")});
            this.comboBoxBackupType.Name = "comboBoxBackupType";
            this.comboBoxBackupType.SelectedIndexChanged += 
                new System.EventHandler(this.comboBoxBackupType_SelectedIndexChanged);
            // 
            // checkBoxAllDataBase
            // 
            resources.ApplyResources(this.checkBoxAllDataBase, "checkBoxAllDataBase");
            this.checkBoxAllDataBase.Name = "checkBoxAllDataBase";
            this.checkBoxAllDataBase.UseVisualStyleBackColor = true;
            this.checkBoxAllDataBase.Click += 
                new System.EventHandler(this.checkBoxAllDataBase_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // sqlserver_Full
            // 
            resources.ApplyResources(this.sqlserver_Full, "sqlserver_Full");
            this.sqlserver_Full.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sqlserver_Full.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sqlserver_Full.Name = "sqlserver_Full";
            this.sqlserver_Full.UseVisualStyleBackColor = true;
            // 
            // sqlserver_FullValue
            // 
            resources.ApplyResources(this.sqlserver_FullValue, "sqlserver_FullValue");
            this.sqlserver_FullValue.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sqlserver_FullValue.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sqlserver_FullValue.Name = "sqlserver_FullValue";
            this.sqlserver_FullValue.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // sqlserver_Error
            // 
            this.sqlserver_Error.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.sqlserver_Error, "sqlserver_Error");
            this.sqlserver_Error.Name = "sqlserver_Error";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.sqlserver_Folder);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.sqlserver_FolderSel);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // sqlserver_Folder
            // 
            this.sqlserver_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_Folder, "sqlserver_Folder");
            this.sqlserver_Folder.Name = "sqlserver_Folder";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // sqlserver_FolderSel
            // 
            this.sqlserver_FolderSel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_FolderSel, "sqlserver_FolderSel");
            this.sqlserver_FolderSel.Name = "sqlserver_FolderSel";
            this.sqlserver_FolderSel.UseVisualStyleBackColor = true;
            this.sqlserver_FolderSel.Click += 
                new System.EventHandler(this.sqlserver_FolderSel_Click);
            // 
            // sqlserver_TrustedConn
            // 
            resources.ApplyResources(this.sqlserver_TrustedConn, "sqlserver_TrustedConn");
            this.sqlserver_TrustedConn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sqlserver_TrustedConn.Name = "sqlserver_TrustedConn";
            this.sqlserver_TrustedConn.UseVisualStyleBackColor = true;
            this.sqlserver_TrustedConn.CheckedChanged += 
                new System.EventHandler(this.sqlserver_TrustedConn_CheckedChanged);
            // 
            // sqlserver_Instance
            // 
            this.sqlserver_Instance.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_Instance, "sqlserver_Instance");
            this.sqlserver_Instance.FormattingEnabled = true;
            this.sqlserver_Instance.Name = "sqlserver_Instance";
            this.sqlserver_Instance.DropDown += 
                new System.EventHandler(this.sqlserver_Instance_DropDown);
            // 
            // sqlserver_Test
            // 
            this.sqlserver_Test.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_Test, "sqlserver_Test");
            this.sqlserver_Test.Name = "sqlserver_Test";
            this.sqlserver_Test.UseVisualStyleBackColor = true;
            this.sqlserver_Test.Click += new System.EventHandler(this.sqlserver_Test_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // sqlserver_Database
            // 
            this.sqlserver_Database.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_Database, "sqlserver_Database");
            this.sqlserver_Database.FormattingEnabled = true;
            this.sqlserver_Database.Name = "sqlserver_Database";
            this.sqlserver_Database.DropDown += 
                new System.EventHandler(this.sqlserver_Database_DropDown);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // sqlserver_Password
            // 
            this.sqlserver_Password.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_Password, "sqlserver_Password");
            this.sqlserver_Password.Name = "sqlserver_Password";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // sqlserver_User
            // 
            this.sqlserver_User.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.sqlserver_User, "sqlserver_User");
            this.sqlserver_User.Name = "sqlserver_User";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // BWMsSQLControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabs_panelDataDB);
            this.Name = "BWMsSQLControl";
            this.tabs_panelDataDB.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlserver_FullValue)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel tabs_panelDataDB;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBoxAllDataBase;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox sqlserver_Full;
        private System.Windows.Forms.NumericUpDown sqlserver_FullValue;
        private System.Windows.Forms.Label sqlserver_Error;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox sqlserver_Folder;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button sqlserver_FolderSel;
        private System.Windows.Forms.CheckBox sqlserver_TrustedConn;
        private System.Windows.Forms.ComboBox sqlserver_Instance;
        private System.Windows.Forms.Button sqlserver_Test;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox sqlserver_Database;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox sqlserver_Password;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox sqlserver_User;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxBackupType;
        private System.Windows.Forms.Label label1;
    }
}
