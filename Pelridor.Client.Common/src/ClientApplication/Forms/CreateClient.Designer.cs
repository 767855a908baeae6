namespace Pelridor.Client.ClientApplication.Forms {
	partial class CreateClient {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateClient));
			this.panel11 = new System.Windows.Forms.Panel();
			this.flatButtonEnd = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.flatButtonCreate = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.panelCongratulation = new System.Windows.Forms.Panel();
			this.buttonSaveClientData = new System.Windows.Forms.Button();
			this.panel7 = new System.Windows.Forms.Panel();
			this.labelCongratulationSubText = new System.Windows.Forms.Label();
			this.labelCongratulationText = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panelRegistration = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.labelChooseEncryptionKey = new System.Windows.Forms.Label();
			this.labelChoosePassword = new System.Windows.Forms.Label();
			this.textBoxLicenceExpiration = new System.Windows.Forms.TextBox();
			this.labelLicenceExpiration = new System.Windows.Forms.Label();
			this.textBoxCompanyName = new System.Windows.Forms.TextBox();
			this.labelCompanyName = new System.Windows.Forms.Label();
			this.textBoxConfirmEncryptionKey = new System.Windows.Forms.TextBox();
			this.textBoxEncryptionKey = new System.Windows.Forms.TextBox();
			this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelConfirmEncryptionKey = new System.Windows.Forms.Label();
			this.labelEncryptionKey = new System.Windows.Forms.Label();
			this.labelConfirmPassword = new System.Windows.Forms.Label();
			this.labelPassword = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.CreateNewClient = new System.Windows.Forms.Label();
			this.panel11.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.panelCongratulation.SuspendLayout();
			this.panelRegistration.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.White;
			this.panel11.Controls.Add(this.flatButtonEnd);
			this.panel11.Controls.Add(this.flatButtonCreate);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// flatButtonEnd
			// 
			resources.ApplyResources(this.flatButtonEnd, "flatButtonEnd");
			this.flatButtonEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonEnd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonEnd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
			this.flatButtonEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonEnd.ForeColor = System.Drawing.Color.White;
			this.flatButtonEnd.Image = ((System.Drawing.Image)(global::Pelridor.Properties.AppResources.arrow));
			this.flatButtonEnd.Name = "flatButtonEnd";
			this.flatButtonEnd.UseVisualStyleBackColor = false;
			this.flatButtonEnd.Click += new System.EventHandler(this.flatButtonEnd_Click);
			// 
			// flatButtonCreate
			// 
			resources.ApplyResources(this.flatButtonCreate, "flatButtonCreate");
			this.flatButtonCreate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonCreate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonCreate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
			this.flatButtonCreate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonCreate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.flatButtonCreate.ForeColor = System.Drawing.Color.White;
			this.flatButtonCreate.Image = ((System.Drawing.Image)(global::Pelridor.Properties.AppResources.arrow));
			this.flatButtonCreate.Name = "flatButtonCreate";
			this.flatButtonCreate.UseVisualStyleBackColor = false;
			this.flatButtonCreate.Click += new System.EventHandler(this.flatButtonCreate_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.pictureBoxLogo);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.TabStop = false;
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// panelCongratulation
			// 
			this.panelCongratulation.Controls.Add(this.buttonSaveClientData);
			this.panelCongratulation.Controls.Add(this.panel7);
			this.panelCongratulation.Controls.Add(this.labelCongratulationSubText);
			this.panelCongratulation.Controls.Add(this.labelCongratulationText);
			resources.ApplyResources(this.panelCongratulation, "panelCongratulation");
			this.panelCongratulation.Name = "panelCongratulation";
			// 
			// buttonSaveClientData
			// 
			resources.ApplyResources(this.buttonSaveClientData, "buttonSaveClientData");
			this.buttonSaveClientData.Name = "buttonSaveClientData";
			this.buttonSaveClientData.UseVisualStyleBackColor = true;
			this.buttonSaveClientData.Click += new System.EventHandler(this.buttonSaveClientData_Click);
			// 
			// panel7
			// 
			this.panel7.BackgroundImage = ((System.Drawing.Image)(global::Pelridor.Properties.AppResources.mark));
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// labelCongratulationSubText
			// 
			resources.ApplyResources(this.labelCongratulationSubText, "labelCongratulationSubText");
			this.labelCongratulationSubText.ForeColor = System.Drawing.Color.Black;
			this.labelCongratulationSubText.Name = "labelCongratulationSubText";
			// 
			// labelCongratulationText
			// 
			resources.ApplyResources(this.labelCongratulationText, "labelCongratulationText");
			this.labelCongratulationText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(130)))), ((int)(((byte)(30)))));
			this.labelCongratulationText.Name = "labelCongratulationText";
			// 
			// panelRegistration
			// 
			this.panelRegistration.Controls.Add(this.panel10);
			this.panelRegistration.Controls.Add(this.panel9);
			this.panelRegistration.Controls.Add(this.panel2);
			this.panelRegistration.Controls.Add(this.panel5);
			resources.ApplyResources(this.panelRegistration, "panelRegistration");
			this.panelRegistration.Name = "panelRegistration";
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.Silver;
			this.panel10.ForeColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.panel9.Controls.Add(this.labelChooseEncryptionKey);
			this.panel9.Controls.Add(this.labelChoosePassword);
			this.panel9.Controls.Add(this.textBoxLicenceExpiration);
			this.panel9.Controls.Add(this.labelLicenceExpiration);
			this.panel9.Controls.Add(this.textBoxCompanyName);
			this.panel9.Controls.Add(this.labelCompanyName);
			this.panel9.Controls.Add(this.textBoxConfirmEncryptionKey);
			this.panel9.Controls.Add(this.textBoxEncryptionKey);
			this.panel9.Controls.Add(this.textBoxConfirmPassword);
			this.panel9.Controls.Add(this.textBoxPassword);
			this.panel9.Controls.Add(this.labelConfirmEncryptionKey);
			this.panel9.Controls.Add(this.labelEncryptionKey);
			this.panel9.Controls.Add(this.labelConfirmPassword);
			this.panel9.Controls.Add(this.labelPassword);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// labelChooseEncryptionKey
			// 
			resources.ApplyResources(this.labelChooseEncryptionKey, "labelChooseEncryptionKey");
			this.labelChooseEncryptionKey.Name = "labelChooseEncryptionKey";
			// 
			// labelChoosePassword
			// 
			resources.ApplyResources(this.labelChoosePassword, "labelChoosePassword");
			this.labelChoosePassword.Name = "labelChoosePassword";
			// 
			// textBoxLicenceExpiration
			// 
			resources.ApplyResources(this.textBoxLicenceExpiration, "textBoxLicenceExpiration");
			this.textBoxLicenceExpiration.Name = "textBoxLicenceExpiration";
			this.textBoxLicenceExpiration.ReadOnly = true;
			// 
			// labelLicenceExpiration
			// 
			resources.ApplyResources(this.labelLicenceExpiration, "labelLicenceExpiration");
			this.labelLicenceExpiration.Name = "labelLicenceExpiration";
			// 
			// textBoxCompanyName
			// 
			resources.ApplyResources(this.textBoxCompanyName, "textBoxCompanyName");
			this.textBoxCompanyName.Name = "textBoxCompanyName";
			this.textBoxCompanyName.ReadOnly = true;
			// 
			// labelCompanyName
			// 
			resources.ApplyResources(this.labelCompanyName, "labelCompanyName");
			this.labelCompanyName.Name = "labelCompanyName";
			// 
			// textBoxConfirmEncryptionKey
			// 
			resources.ApplyResources(this.textBoxConfirmEncryptionKey, "textBoxConfirmEncryptionKey");
			this.textBoxConfirmEncryptionKey.Name = "textBoxConfirmEncryptionKey";
			this.textBoxConfirmEncryptionKey.UseSystemPasswordChar = true;
			this.textBoxConfirmEncryptionKey.Validated += new System.EventHandler(this.textBoxConfirmEncryptionKey_Validated);
			// 
			// textBoxEncryptionKey
			// 
			resources.ApplyResources(this.textBoxEncryptionKey, "textBoxEncryptionKey");
			this.textBoxEncryptionKey.Name = "textBoxEncryptionKey";
			this.textBoxEncryptionKey.UseSystemPasswordChar = true;
			this.textBoxEncryptionKey.Validated += new System.EventHandler(this.textBoxEncryptionKey_Validated);
			// 
			// textBoxConfirmPassword
			// 
			resources.ApplyResources(this.textBoxConfirmPassword, "textBoxConfirmPassword");
			this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
			this.textBoxConfirmPassword.UseSystemPasswordChar = true;
			this.textBoxConfirmPassword.Validated += new System.EventHandler(this.textBoxConfirmPassword_Validated);
			// 
			// textBoxPassword
			// 
			resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.textBoxPassword.Validated += new System.EventHandler(this.textBoxPassword_Validated);
			// 
			// labelConfirmEncryptionKey
			// 
			resources.ApplyResources(this.labelConfirmEncryptionKey, "labelConfirmEncryptionKey");
			this.labelConfirmEncryptionKey.Name = "labelConfirmEncryptionKey";
			// 
			// labelEncryptionKey
			// 
			resources.ApplyResources(this.labelEncryptionKey, "labelEncryptionKey");
			this.labelEncryptionKey.Name = "labelEncryptionKey";
			// 
			// labelConfirmPassword
			// 
			resources.ApplyResources(this.labelConfirmPassword, "labelConfirmPassword");
			this.labelConfirmPassword.Name = "labelConfirmPassword";
			// 
			// labelPassword
			// 
			resources.ApplyResources(this.labelPassword, "labelPassword");
			this.labelPassword.Name = "labelPassword";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panel8);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.DimGray;
			this.label3.Name = "label3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.DimGray;
			this.label1.Name = "label1";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.panel5.Controls.Add(this.panel3);
			this.panel5.Controls.Add(this.panel4);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.panel3.Controls.Add(this.label2);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.label2.Name = "label2";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.panel4.Controls.Add(this.CreateNewClient);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// CreateNewClient
			// 
			resources.ApplyResources(this.CreateNewClient, "CreateNewClient");
			this.CreateNewClient.BackColor = System.Drawing.Color.Transparent;
			this.CreateNewClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
			this.CreateNewClient.Name = "CreateNewClient";
			// 
			// CreateClient
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelRegistration);
			this.Controls.Add(this.panelCongratulation);
			this.Controls.Add(this.panel11);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateClient";
			this.panel11.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.panelCongratulation.ResumeLayout(false);
			this.panelRegistration.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		public Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonCreate;
		public Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonEnd;
		private System.Windows.Forms.Panel panelCongratulation;
		private System.Windows.Forms.Label labelCongratulationSubText;
		private System.Windows.Forms.Label labelCongratulationText;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Button buttonSaveClientData;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Panel panelRegistration;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label labelChooseEncryptionKey;
		private System.Windows.Forms.Label labelChoosePassword;
		private System.Windows.Forms.TextBox textBoxLicenceExpiration;
		private System.Windows.Forms.Label labelLicenceExpiration;
		private System.Windows.Forms.TextBox textBoxCompanyName;
		private System.Windows.Forms.Label labelCompanyName;
		private System.Windows.Forms.TextBox textBoxConfirmEncryptionKey;
		private System.Windows.Forms.TextBox textBoxEncryptionKey;
		private System.Windows.Forms.TextBox textBoxConfirmPassword;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelConfirmEncryptionKey;
		private System.Windows.Forms.Label labelEncryptionKey;
		private System.Windows.Forms.Label labelConfirmPassword;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label CreateNewClient;
	}
}
