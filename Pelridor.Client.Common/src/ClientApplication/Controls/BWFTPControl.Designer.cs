namespace Pelridor.Client.ClientApplication.Controls
{
	partial class BWFTPControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWFTPControl));
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.remote_folder = new System.Windows.Forms.TextBox();
			this.ftp_Error = new System.Windows.Forms.Label();
			this.FTP_Port = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.ftp_Server = new System.Windows.Forms.TextBox();
			this.ftp_passive = new System.Windows.Forms.CheckBox();
			this.firebird_TestButton = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.ftp_Password = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.ftp_User = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.radioButtonAuto = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonUtf8 = new System.Windows.Forms.RadioButton();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FTP_Port)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.groupBox1);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.remote_folder);
			this.groupBox6.Controls.Add(this.ftp_Error);
			this.groupBox6.Controls.Add(this.FTP_Port);
			this.groupBox6.Controls.Add(this.label26);
			this.groupBox6.Controls.Add(this.ftp_Server);
			this.groupBox6.Controls.Add(this.ftp_passive);
			this.groupBox6.Controls.Add(this.firebird_TestButton);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.ftp_Password);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.ftp_User);
			this.groupBox6.Controls.Add(this.label25);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// remote_folder
			// 
			this.remote_folder.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.remote_folder, "remote_folder");
			this.remote_folder.Name = "remote_folder";
			// 
			// ftp_Error
			// 
			this.ftp_Error.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.ftp_Error, "ftp_Error");
			this.ftp_Error.Name = "ftp_Error";
			// 
			// FTP_Port
			// 
			resources.ApplyResources(this.FTP_Port, "FTP_Port");
			this.FTP_Port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.FTP_Port.Name = "FTP_Port";
			this.FTP_Port.Value = new decimal(new int[] { 21, 0, 0, 0 });
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// ftp_Server
			// 
			this.ftp_Server.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.ftp_Server, "ftp_Server");
			this.ftp_Server.Name = "ftp_Server";
			// 
			// ftp_passive
			// 
			resources.ApplyResources(this.ftp_passive, "ftp_passive");
			this.ftp_passive.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ftp_passive.Name = "ftp_passive";
			this.ftp_passive.UseVisualStyleBackColor = true;
			// 
			// firebird_TestButton
			// 
			this.firebird_TestButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.firebird_TestButton, "firebird_TestButton");
			this.firebird_TestButton.Name = "firebird_TestButton";
			this.firebird_TestButton.UseVisualStyleBackColor = true;
			this.firebird_TestButton.Click += new System.EventHandler(this.firebird_TestButton_Click_1);
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// ftp_Password
			// 
			this.ftp_Password.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.ftp_Password, "ftp_Password");
			this.ftp_Password.Name = "ftp_Password";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// ftp_User
			// 
			this.ftp_User.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.ftp_User, "ftp_User");
			this.ftp_User.Name = "ftp_User";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// radioButtonAuto
			// 
			resources.ApplyResources(this.radioButtonAuto, "radioButtonAuto");
			this.radioButtonAuto.Checked = true;
			this.radioButtonAuto.Name = "radioButtonAuto";
			this.radioButtonAuto.TabStop = true;
			this.radioButtonAuto.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonUtf8);
			this.groupBox1.Controls.Add(this.radioButtonAuto);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// radioButtonUtf8
			// 
			resources.ApplyResources(this.radioButtonUtf8, "radioButtonUtf8");
			this.radioButtonUtf8.Name = "radioButtonUtf8";
			this.radioButtonUtf8.UseVisualStyleBackColor = true;
			// 
			// BWFTPControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox6);
			this.Name = "BWFTPControl";
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FTP_Port)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label ftp_Error;
		private System.Windows.Forms.NumericUpDown FTP_Port;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox ftp_Server;
		private System.Windows.Forms.CheckBox ftp_passive;
		private System.Windows.Forms.Button firebird_TestButton;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox ftp_Password;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox ftp_User;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox remote_folder;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonUtf8;
		private System.Windows.Forms.RadioButton radioButtonAuto;
	}
}
