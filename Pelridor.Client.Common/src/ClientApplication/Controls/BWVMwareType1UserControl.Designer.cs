using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls
{
	partial class BWVMwareType1UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWVMwareType1UserControl));
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.labelError = new System.Windows.Forms.Label();
			this.cbMachine = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbUser = new System.Windows.Forms.TextBox();
			this.labelUser = new System.Windows.Forms.Label();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbServer = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbTmpDir = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.btnSelectDir = new System.Windows.Forms.Button();
			this.btnTest = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.groupBox4.Controls.Add(this.labelError);
			this.groupBox4.Controls.Add(this.cbMachine);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.tbUser);
			this.groupBox4.Controls.Add(this.labelUser);
			this.groupBox4.Controls.Add(this.tbPassword);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.tbServer);
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.Controls.Add(this.btnTest);
			this.groupBox4.Controls.Add(this.label15);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// labelError
			// 
			this.labelError.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.labelError, "labelError");
			this.labelError.Name = "labelError";
			// 
			// cbMachine
			// 
			this.cbMachine.FormattingEnabled = true;
			resources.ApplyResources(this.cbMachine, "cbMachine");
			this.cbMachine.Name = "cbMachine";
			this.cbMachine.DropDown += new System.EventHandler(this.cbMachine_DropDown);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// tbUser
			// 
			this.tbUser.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.tbUser, "tbUser");
			this.tbUser.Name = "tbUser";
			// 
			// labelUser
			// 
			resources.ApplyResources(this.labelUser, "labelUser");
			this.labelUser.Name = "labelUser";
			// 
			// tbPassword
			// 
			this.tbPassword.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.tbPassword, "tbPassword");
			this.tbPassword.Name = "tbPassword";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tbServer
			// 
			this.tbServer.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.tbServer, "tbServer");
			this.tbServer.Name = "tbServer";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbTmpDir);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.btnSelectDir);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// tbTmpDir
			// 
			this.tbTmpDir.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.tbTmpDir, "tbTmpDir");
			this.tbTmpDir.Name = "tbTmpDir";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// btnSelectDir
			// 
			this.btnSelectDir.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnSelectDir, "btnSelectDir");
			this.btnSelectDir.Name = "btnSelectDir";
			this.btnSelectDir.UseVisualStyleBackColor = true;
			this.btnSelectDir.Click += new System.EventHandler(this.btnSelectDir_Click);
			// 
			// btnTest
			// 
			this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnTest, "btnTest");
			this.btnTest.Name = "btnTest";
			this.btnTest.UseVisualStyleBackColor = true;
			this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// BWVMwareType1UserControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox4);
			this.Name = "BWVMwareType1UserControl";
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private GroupBox groupBox4;
		private Label labelError;
		private ComboBox cbMachine;
		private Label label2;
		private TextBox tbUser;
		private Label labelUser;
		private TextBox tbPassword;
		private Label label1;
		private TextBox tbServer;
		private GroupBox groupBox5;
		private TextBox tbTmpDir;
		private Label label20;
		private Button btnSelectDir;
		private Button btnTest;
		private Label label15;
	}
}
