namespace Pelridor.Client.ClientApplication.Forms
{
    partial class RestoreSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( RestoreSettings ) );
            this.restoreToOriginalComboBox = new System.Windows.Forms.RadioButton();
            this.restoreToFolderComboBox = new System.Windows.Forms.RadioButton();
            this.destFolderTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fileOverridingComboBox = new System.Windows.Forms.ComboBox();
            this.backupOriginalsCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flatButton3 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButton1 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButton2 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonError = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.labelTitle = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxLogo ) ).BeginInit();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // restoreToOriginalComboBox
            // 
            resources.ApplyResources( this.restoreToOriginalComboBox, "restoreToOriginalComboBox" );
            this.restoreToOriginalComboBox.Checked = true;
            this.restoreToOriginalComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.restoreToOriginalComboBox.ForeColor = System.Drawing.Color.Black;
            this.restoreToOriginalComboBox.Name = "restoreToOriginalComboBox";
            this.restoreToOriginalComboBox.TabStop = true;
            this.restoreToOriginalComboBox.UseVisualStyleBackColor = true;
            // 
            // restoreToFolderComboBox
            // 
            resources.ApplyResources( this.restoreToFolderComboBox, "restoreToFolderComboBox" );
            this.restoreToFolderComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.restoreToFolderComboBox.ForeColor = System.Drawing.Color.Black;
            this.restoreToFolderComboBox.Name = "restoreToFolderComboBox";
            this.restoreToFolderComboBox.UseVisualStyleBackColor = true;
            this.restoreToFolderComboBox.CheckedChanged += new System.EventHandler( this.restoreToFolderComboBox_CheckedChanged );
            // 
            // destFolderTextBox
            // 
            this.destFolderTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources( this.destFolderTextBox, "destFolderTextBox" );
            this.destFolderTextBox.Name = "destFolderTextBox";
            this.destFolderTextBox.ReadOnly = true;
            this.destFolderTextBox.Click += new System.EventHandler( this.destFolderTextBox_Click );
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.fileOverridingComboBox );
            this.groupBox1.Controls.Add( this.backupOriginalsCheckBox );
            resources.ApplyResources( this.groupBox1, "groupBox1" );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // fileOverridingComboBox
            // 
            this.fileOverridingComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fileOverridingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources( this.fileOverridingComboBox, "fileOverridingComboBox" );
            this.fileOverridingComboBox.ForeColor = System.Drawing.Color.Black;
            this.fileOverridingComboBox.FormattingEnabled = true;
            this.fileOverridingComboBox.Items.AddRange( new object[] {
                resources.GetString( "fileOverridingComboBox.Items" ),
                resources.GetString( "fileOverridingComboBox.Items1" ),
                resources.GetString( "fileOverridingComboBox.Items2" )} );
            this.fileOverridingComboBox.Name = "fileOverridingComboBox";
            // 
            // backupOriginalsCheckBox
            // 
            resources.ApplyResources( this.backupOriginalsCheckBox, "backupOriginalsCheckBox" );
            this.backupOriginalsCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backupOriginalsCheckBox.ForeColor = System.Drawing.Color.Black;
            this.backupOriginalsCheckBox.Name = "backupOriginalsCheckBox";
            this.backupOriginalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.restoreToFolderComboBox );
            this.groupBox2.Controls.Add( this.destFolderTextBox );
            this.groupBox2.Controls.Add( this.restoreToOriginalComboBox );
            resources.ApplyResources( this.groupBox2, "groupBox2" );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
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
            this.flatButton3.Image = global::Pelridor.Properties.AppResources.arrow;
            this.flatButton3.Name = "flatButton3";
            this.flatButton3.UseVisualStyleBackColor = false;
            this.flatButton3.Click += new System.EventHandler( this.flatButton3_Click );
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
            this.flatButton1.Image = global::Pelridor.Properties.AppResources.arrow;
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
            this.flatButton2.Image = global::Pelridor.Properties.AppResources.arrow;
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
            this.flatButtonError.Image = global::Pelridor.Properties.AppResources.arrow;
            this.flatButtonError.Name = "flatButtonError";
            this.flatButtonError.UseVisualStyleBackColor = false;
            // 
            // labelTitle
            // 
            resources.ApplyResources( this.labelTitle, "labelTitle" );
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb( 221, 75, 44 );
            this.labelTitle.Name = "labelTitle";
            // 
            // RestoreSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb( 239, 243, 250 );
            resources.ApplyResources( this, "$this" );
            this.Controls.Add( this.labelTitle );
            this.Controls.Add( this.panel11 );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.groupBox2 );
            this.Controls.Add( this.groupBox1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreSettings";
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout( false );
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBoxLogo ) ).EndInit();
            this.panel11.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton restoreToOriginalComboBox;
        private System.Windows.Forms.RadioButton restoreToFolderComboBox;
        private System.Windows.Forms.TextBox destFolderTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox fileOverridingComboBox;
        private System.Windows.Forms.CheckBox backupOriginalsCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Panel panel11;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButton3;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButton1;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButton2;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonError;
        private System.Windows.Forms.Label labelTitle;
    }
}
