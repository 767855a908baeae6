namespace Pelridor.Client.ClientApplication.Controls
{
	partial class BWFirebirdControl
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWFirebirdControl));
			this.tabs_panelFirebird = new System.Windows.Forms.Panel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.labelInfo = new System.Windows.Forms.Label();
			this.firebird_Error = new System.Windows.Forms.Label();
			this.firebird_SelFile = new System.Windows.Forms.Button();
			this.firebird_Port = new System.Windows.Forms.NumericUpDown();
			this.firebird_dbNameLabel = new System.Windows.Forms.Label();
			this.firebird_DBName = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.firebird_Server = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.firebird_Folder = new System.Windows.Forms.TextBox();
			this.firebird_SelFolder = new System.Windows.Forms.Button();
			this.firebird_FileDirectly = new System.Windows.Forms.CheckBox();
			this.firebird_TestButton = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.firebird_Password = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.firebird_User = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.tabs_panelFirebird.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.firebird_Port)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabs_panelFirebird
			// 
			resources.ApplyResources(this.tabs_panelFirebird, "tabs_panelFirebird");
			this.tabs_panelFirebird.Controls.Add(this.groupBox6);
			this.tabs_panelFirebird.Name = "tabs_panelFirebird";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.labelInfo);
			this.groupBox6.Controls.Add(this.firebird_Error);
			this.groupBox6.Controls.Add(this.firebird_SelFile);
			this.groupBox6.Controls.Add(this.firebird_Port);
			this.groupBox6.Controls.Add(this.firebird_dbNameLabel);
			this.groupBox6.Controls.Add(this.firebird_DBName);
			this.groupBox6.Controls.Add(this.label26);
			this.groupBox6.Controls.Add(this.firebird_Server);
			this.groupBox6.Controls.Add(this.groupBox7);
			this.groupBox6.Controls.Add(this.firebird_FileDirectly);
			this.groupBox6.Controls.Add(this.firebird_TestButton);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.firebird_Password);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.firebird_User);
			this.groupBox6.Controls.Add(this.label25);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// labelInfo
			// 
			resources.ApplyResources(this.labelInfo, "labelInfo");
			this.labelInfo.Name = "labelInfo";
			// 
			// firebird_Error
			// 
			this.firebird_Error.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.firebird_Error, "firebird_Error");
			this.firebird_Error.Name = "firebird_Error";
			// 
			// firebird_SelFile
			// 
			this.firebird_SelFile.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_SelFile, "firebird_SelFile");
			this.firebird_SelFile.Name = "firebird_SelFile";
			this.firebird_SelFile.UseVisualStyleBackColor = true;
			this.firebird_SelFile.Click += new System.EventHandler(this.firebird_SelFile_Click);
			// 
			// firebird_Port
			// 
			resources.ApplyResources(this.firebird_Port, "firebird_Port");
			this.firebird_Port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.firebird_Port.Name = "firebird_Port";
			this.firebird_Port.Value = new decimal(new int[] { 3050, 0, 0, 0 });
			// 
			// firebird_dbNameLabel
			// 
			resources.ApplyResources(this.firebird_dbNameLabel, "firebird_dbNameLabel");
			this.firebird_dbNameLabel.Name = "firebird_dbNameLabel";
			// 
			// firebird_DBName
			// 
			this.firebird_DBName.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_DBName, "firebird_DBName");
			this.firebird_DBName.Name = "firebird_DBName";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// firebird_Server
			// 
			this.firebird_Server.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_Server, "firebird_Server");
			this.firebird_Server.Name = "firebird_Server";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label19);
			this.groupBox7.Controls.Add(this.firebird_Folder);
			this.groupBox7.Controls.Add(this.firebird_SelFolder);
			resources.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// firebird_Folder
			// 
			this.firebird_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_Folder, "firebird_Folder");
			this.firebird_Folder.Name = "firebird_Folder";
			// 
			// firebird_SelFolder
			// 
			this.firebird_SelFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_SelFolder, "firebird_SelFolder");
			this.firebird_SelFolder.Name = "firebird_SelFolder";
			this.firebird_SelFolder.UseVisualStyleBackColor = true;
			this.firebird_SelFolder.Click += new System.EventHandler(this.firebird_SelFolder_Click);
			// 
			// firebird_FileDirectly
			// 
			resources.ApplyResources(this.firebird_FileDirectly, "firebird_FileDirectly");
			this.firebird_FileDirectly.Cursor = System.Windows.Forms.Cursors.Hand;
			this.firebird_FileDirectly.Name = "firebird_FileDirectly";
			this.firebird_FileDirectly.UseVisualStyleBackColor = true;
			this.firebird_FileDirectly.CheckedChanged += new System.EventHandler(this.firebird_FileDirectly_CheckedChanged);
			// 
			// firebird_TestButton
			// 
			this.firebird_TestButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_TestButton, "firebird_TestButton");
			this.firebird_TestButton.Name = "firebird_TestButton";
			this.firebird_TestButton.UseVisualStyleBackColor = true;
			this.firebird_TestButton.Click += new System.EventHandler(this.firebird_TestButton_Click);
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// firebird_Password
			// 
			this.firebird_Password.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_Password, "firebird_Password");
			this.firebird_Password.Name = "firebird_Password";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// firebird_User
			// 
			this.firebird_User.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_User, "firebird_User");
			this.firebird_User.Name = "firebird_User";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// BWFirebirdControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tabs_panelFirebird);
			this.Name = "BWFirebirdControl";
			this.tabs_panelFirebird.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.firebird_Port)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel tabs_panelFirebird;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Label firebird_Error;
		private System.Windows.Forms.Button firebird_SelFile;
		private System.Windows.Forms.NumericUpDown firebird_Port;
		private System.Windows.Forms.Label firebird_dbNameLabel;
		private System.Windows.Forms.TextBox firebird_DBName;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox firebird_Server;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox firebird_Folder;
		private System.Windows.Forms.Button firebird_SelFolder;
		private System.Windows.Forms.CheckBox firebird_FileDirectly;
		private System.Windows.Forms.Button firebird_TestButton;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox firebird_Password;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox firebird_User;
		private System.Windows.Forms.Label label25;
	}
}
