namespace Pelridor.Client.ClientApplication.Forms
{
    partial class RestoreMsSQL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( RestoreMsSQL ) );
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flatButton3 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButton1 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButton2 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonError = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.groupBoxChooseFile = new System.Windows.Forms.GroupBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelProgressPercentage = new System.Windows.Forms.Label();
            this.groupBoxConnectionToServer = new System.Windows.Forms.GroupBox();
            this.labelServerName = new System.Windows.Forms.Label();
            this.comboBoxServerInstances = new System.Windows.Forms.ComboBox();
            this.comboBoxAuthentication = new System.Windows.Forms.ComboBox();
            this.labelAuthentication = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonConnectionTest = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxLogo ) ).BeginInit();
            this.panel11.SuspendLayout();
            this.groupBoxChooseFile.SuspendLayout();
            this.groupBoxConnectionToServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add( this.pictureBoxLogo );
            resources.ApplyResources( this.panel1, "panel1" );
            this.panel1.Name = "panel1";
            // 
            // pictureBoxLogo
            // 
            resources.ApplyResources( this.pictureBoxLogo, "pictureBoxLogo" );
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add( this.flatButton3 );
            this.panel11.Controls.Add( this.flatButton1 );
            this.panel11.Controls.Add( this.flatButton2 );
            this.panel11.Controls.Add( this.flatButtonError );
            resources.ApplyResources( this.panel11, "panel11" );
            this.panel11.Name = "panel11";
            // 
            // flatButton3
            // 
            resources.ApplyResources( this.flatButton3, "flatButton3" );
            this.flatButton3.BackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb( 48, 121, 237 );
            this.flatButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton3.ForeColor = System.Drawing.Color.White;
            this.flatButton3.Name = "flatButton3";
            this.flatButton3.UseVisualStyleBackColor = false;
            // 
            // flatButton1
            // 
            this.flatButton1.BackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.flatButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb( 48, 121, 237 );
            this.flatButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            resources.ApplyResources( this.flatButton1, "flatButton1" );
            this.flatButton1.ForeColor = System.Drawing.Color.White;
            this.flatButton1.Name = "flatButton1";
            this.flatButton1.UseVisualStyleBackColor = false;
            // 
            // flatButton2
            // 
            this.flatButton2.BackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb( 48, 121, 237 );
            this.flatButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            resources.ApplyResources( this.flatButton2, "flatButton2" );
            this.flatButton2.ForeColor = System.Drawing.Color.White;
            this.flatButton2.Name = "flatButton2";
            this.flatButton2.UseVisualStyleBackColor = false;
            // 
            // flatButtonError
            // 
            resources.ApplyResources( this.flatButtonError, "flatButtonError" );
            this.flatButtonError.BackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButtonError.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonError.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.flatButtonError.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb( 48, 121, 237 );
            this.flatButtonError.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButtonError.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( 76, 142, 251 );
            this.flatButtonError.ForeColor = System.Drawing.Color.White;
            this.flatButtonError.Name = "flatButtonError";
            this.flatButtonError.UseVisualStyleBackColor = false;
            // 
            // groupBoxChooseFile
            // 
            this.groupBoxChooseFile.Controls.Add( this.progressBar );
            this.groupBoxChooseFile.Controls.Add( this.labelProgressPercentage );
            resources.ApplyResources( this.groupBoxChooseFile, "groupBoxChooseFile" );
            this.groupBoxChooseFile.Name = "groupBoxChooseFile";
            this.groupBoxChooseFile.TabStop = false;
            // 
            // labelTitle
            // 
            resources.ApplyResources( this.labelTitle, "labelTitle" );
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb( 221, 75, 44 );
            this.labelTitle.Name = "labelTitle";
            // 
            // progressBar
            // 
            resources.ApplyResources( this.progressBar, "progressBar" );
            this.progressBar.Name = "progressBar";
            // 
            // labelProgressPercentage
            // 
            resources.ApplyResources( this.labelProgressPercentage, "labelProgressPercentage" );
            this.labelProgressPercentage.Name = "labelProgressPercentage";
            // 
            // groupBoxConnectionToServer
            // 
            this.groupBoxConnectionToServer.Controls.Add( this.buttonConnectionTest );
            this.groupBoxConnectionToServer.Controls.Add( this.labelUserName );
            this.groupBoxConnectionToServer.Controls.Add( this.textBoxUserName );
            this.groupBoxConnectionToServer.Controls.Add( this.labelPassword );
            this.groupBoxConnectionToServer.Controls.Add( this.textBoxPassword );
            this.groupBoxConnectionToServer.Controls.Add( this.comboBoxAuthentication );
            this.groupBoxConnectionToServer.Controls.Add( this.labelAuthentication );
            this.groupBoxConnectionToServer.Controls.Add( this.comboBoxServerInstances );
            this.groupBoxConnectionToServer.Controls.Add( this.labelServerName );
            resources.ApplyResources( this.groupBoxConnectionToServer, "groupBoxConnectionToServer" );
            this.groupBoxConnectionToServer.Name = "groupBoxConnectionToServer";
            this.groupBoxConnectionToServer.TabStop = false;
            // 
            // labelServerName
            // 
            resources.ApplyResources( this.labelServerName, "labelServerName" );
            this.labelServerName.Name = "labelServerName";
            // 
            // comboBoxServerInstances
            // 
            this.comboBoxServerInstances.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources( this.comboBoxServerInstances, "comboBoxServerInstances" );
            this.comboBoxServerInstances.FormattingEnabled = true;
            this.comboBoxServerInstances.Name = "comboBoxServerInstances";
            // 
            // comboBoxAuthentication
            // 
            this.comboBoxAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources( this.comboBoxAuthentication, "comboBoxAuthentication" );
            this.comboBoxAuthentication.FormattingEnabled = true;
            this.comboBoxAuthentication.Name = "comboBoxAuthentication";
            // 
            // labelAuthentication
            // 
            resources.ApplyResources( this.labelAuthentication, "labelAuthentication" );
            this.labelAuthentication.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelAuthentication.Name = "labelAuthentication";
            // 
            // labelUserName
            // 
            resources.ApplyResources( this.labelUserName, "labelUserName" );
            this.labelUserName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelUserName.Name = "labelUserName";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources( this.textBoxUserName, "textBoxUserName" );
            this.textBoxUserName.Name = "textBoxUserName";
            // 
            // labelPassword
            // 
            resources.ApplyResources( this.labelPassword, "labelPassword" );
            this.labelPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources( this.textBoxPassword, "textBoxPassword" );
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // buttonConnectionTest
            // 
            resources.ApplyResources( this.buttonConnectionTest, "buttonConnectionTest" );
            this.buttonConnectionTest.Name = "buttonConnectionTest";
            this.buttonConnectionTest.UseVisualStyleBackColor = true;
            // 
            // RestoreMsSQL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb( 239, 243, 250 );
            resources.ApplyResources( this, "$this" );
            this.Controls.Add( this.groupBoxConnectionToServer );
            this.Controls.Add( this.labelTitle );
            this.Controls.Add( this.groupBoxChooseFile );
            this.Controls.Add( this.panel11 );
            this.Controls.Add( this.panel1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreMsSQL";
            this.panel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxLogo ) ).EndInit();
            this.panel11.ResumeLayout( false );
            this.groupBoxChooseFile.ResumeLayout( false );
            this.groupBoxConnectionToServer.ResumeLayout( false );
            this.groupBoxConnectionToServer.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Panel panel11;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButton3;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButton1;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButton2;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonError;
        private System.Windows.Forms.GroupBox groupBoxChooseFile;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelProgressPercentage;
        private System.Windows.Forms.GroupBox groupBoxConnectionToServer;
        private System.Windows.Forms.Label labelServerName;
        private System.Windows.Forms.ComboBox comboBoxServerInstances;
        private System.Windows.Forms.ComboBox comboBoxAuthentication;
        private System.Windows.Forms.Label labelAuthentication;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonConnectionTest;
    }
}
