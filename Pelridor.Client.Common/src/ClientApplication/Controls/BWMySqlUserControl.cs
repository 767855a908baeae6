/*
 * Edits the MySQL part of a backup set as one page of a backup wizard. SetBackupSet copies the
 * stored settings into the fields. ValidateControl requires a database name and tests the
 * connection through the remote backup-set service. UpdateBackupSet writes a new MySQL object and
 * a single dump path back into the held set. The page has two modes, set by
 * textBoxConnectString.ReadOnly: when it is read-only, the host, port, user, password and database
 * fields build the connect string; when it is editable, the typed string is used as it is.
 * buttonAdvence_Click switches between the modes, and every connection call reads the flag through
 * getConnectString.
 */
using System;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Properties;
using System.Drawing;
using Pelridor.Client.ClientApplication.Remote;

namespace Pelridor.Client.ClientApplication.Controls
{
    public class BWMySqlUserControl : BackupWizardControl
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Stored by SetBackupSet and written by UpdateBackupSet, so SetBackupSet must run first or
        /// UpdateBackupSet dereferences null.
        /// </summary>
        private BackupSet backupSet;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox MySQL_Folder;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button MySQL_FolderSel;
        private System.Windows.Forms.Button mySQL_Test;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private TextBox textBoxConnectString;
        private Button buttonAdvence;
        private ComboBox comboBoxDataBase;
        private Label label2;
        private TextBox tbPort;
        private Label label3;
        private TextBox tbUser;
        private Label labelUser;
        private TextBox tbPassword;
        private Label label1;
        private TextBox tbHost;
        private Label postgresql_Error;

        public BWMySqlUserControl()
        {
            InitializeComponent();
        }


        /// <param name="value"></param>
        public override void SetBackupSet(BackupSet value)
        {
            this.backupSet = value;
            // Without MySQL settings only the reference is kept, and the fields keep whatever they
            // already showed.
            if (backupSet.MySQLBackup == null)
            {
                return;
            }
            this.MySQL_Folder.Text = backupSet.MySQLBackup.TmpFolder;
            // An empty advanced connect string means the page runs in field mode. A non-empty one
            // switches the page to advanced mode.
            if (String.IsNullOrEmpty(backupSet.MySQLBackup.ConnectStringAdvace))
            {
                this.textBoxConnectString.ReadOnly = true;
            }
            else if (this.textBoxConnectString.ReadOnly)
            {
                // The toggle handler is called instead of just clearing ReadOnly so that the field
                // controls are disabled too. The ReadOnly guard stops it from flipping a page that
                // is already in advanced mode back to field mode.
                buttonAdvence_Click(this, EventArgs.Empty);
            }

            // The advanced switch above leaves the text alone, so this stored string stays in the
            // box.
            this.textBoxConnectString.Text = backupSet.MySQLBackup.ConnectStringAdvace;

            tbHost.Text = backupSet.MySQLBackup.Host;
            tbPassword.Text = backupSet.MySQLBackup.Password;
            tbPort.Text = backupSet.MySQLBackup.Port;
            tbUser.Text = backupSet.MySQLBackup.User;

            comboBoxDataBase.Text = backupSet.MySQLBackup.Database;
        }


        public override void UpdateBackupSet()
        {
            // A fresh object replaces the old one on every call, so any property not copied below
            // is lost. In field mode ConnectStringAdvace is left unset.
            backupSet.MySQLBackup = new MySQL();
            backupSet.MySQLBackup.TmpFolder = this.MySQL_Folder.Text;

            if (!this.textBoxConnectString.ReadOnly)
            {
                backupSet.MySQLBackup.ConnectStringAdvace = textBoxConnectString.Text;
            }

            backupSet.MySQLBackup.Host = tbHost.Text;
            backupSet.MySQLBackup.Password = tbPassword.Text;
            backupSet.MySQLBackup.Port = tbPort.Text;
            backupSet.MySQLBackup.User = tbUser.Text;


            backupSet.MySQLBackup.Database = comboBoxDataBase.Text;
            // Follows the current mode, so in advanced mode this is the typed text and the Host,
            // Port and User values above are not part of it.
            backupSet.MySQLBackup.ConnectString = this.getConnectString();

            // The dump file is named after the database, for example TmpFolder "D:\tmp" and
            // Database "shop" give "D:\tmp\shop.sql".
            backupSet.PathItem = new PathItem[] { new PathItem( System.IO.Path.Combine(backupSet.MySQLBackup.TmpFolder, backupSet.MySQLBackup.Database + ".sql")) };
        }


        /// <returns></returns>
        public override bool ValidateControl()
        {
            // Checked before any network call, so an empty choice fails without contacting the
            // server. The name is still required in advanced mode, where the combo box is
            // disabled.
            if (string.IsNullOrEmpty(comboBoxDataBase.Text))
            {
                postgresql_Error.Text = AppResources.EXCE_NOSELECTED_DATABASE;
                postgresql_Error.Visible = true;
                return false;
            }

            try
            {
                postgresql_Error.Visible = false;
                // Any exception from the test counts as a failure, and its message goes to the red
                // error label.
                RemoteServices.Instance.BackupSets.MySQLTestConnect(this.getConnectString());
                return true;
            }
            catch (Exception ex)
            {
                postgresql_Error.Text = ex.Message;
                postgresql_Error.Visible = true;
                nlogger.ErrorException(ex.Message, ex);
                return false;
            }
        }

        #region event

        private void postgresql_Test_Click(object sender, EventArgs e)
        {
            // In field mode the box is refreshed with a masked copy, so the user sees what is
            // being tested without the password; the test itself uses the real one.
            if (this.textBoxConnectString.ReadOnly)
            {
                this.textBoxConnectString.Text = getConnectStringNoPasword();
            }
            try
            {
                RemoteServices.Instance.BackupSets.MySQLTestConnect(this.getConnectString());

                MessageBox.Show(AppResources.DBOK,
                                 AppResources.INFORMATION,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                postgresql_Error.Visible = false;
            }
            catch (Exception exp)
            {
                nlogger.ErrorException(exp.Message, exp);
                MessageBox.Show(AppResources.DBERROR + ":" + exp.Message,
                                 AppResources.ERROR,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
            }
        }

        private string getConnectStringNoPasword()
        {
            // MYSQL
            string connectString = "";
            // Matches getConnectString except for the masked Pwd. For example host "db1", user
            // "root", port "3306" and no database give
            // "Server=db1;Uid=root;Pwd=***;Port=3306;Database=mysql;allowzerodatetime = true ".
            connectString = string.Format("Server={0};Uid={1};Pwd=***;Port={2};", this.tbHost.Text, this.tbUser.Text, this.tbPort.Text);

            if (this.comboBoxDataBase.Text != "")
            {
                connectString = connectString + "Database=" + this.comboBoxDataBase.Text + ";";
            }
            else
            {
                // With no database chosen the string falls back to the mysql database, which lets
                // the drop-down list the databases before one is picked.
                connectString += "Database=mysql;";
            }

            connectString += "allowzerodatetime = true ";

            return connectString;
        }

        private string getConnectString()
        {
            if (this.textBoxConnectString.ReadOnly == false)
            {
                // Advanced mode returns the typed text unchanged, with no default database and no
                // allowzerodatetime appended.
                return textBoxConnectString.Text;
            }
            string connectString = "";

            connectString = string.Format("Server={0};Uid={1};Pwd={2};Port={3};", this.tbHost.Text, this.tbUser.Text, this.tbPassword.Text, this.tbPort.Text);

            if (this.comboBoxDataBase.Text != "")
            {
                connectString = connectString + "Database=" + this.comboBoxDataBase.Text + ";";
            }
            else
            {
                connectString += "Database=mysql;";
            }

            connectString += "allowzerodatetime = true ";

            return connectString;
        }

        private void buttonAdvence_Click(object sender, EventArgs e)
        {
            // Entering advanced mode makes the box editable and disables the fields, so only one
            // source feeds the connect string.
            if (textBoxConnectString.ReadOnly)
            {
                this.textBoxConnectString.ReadOnly = false;
                this.textBoxConnectString.BackColor = System.Drawing.Color.White;

                this.tbHost.Enabled = false;
                this.tbPort.Enabled = false;
                this.tbUser.Enabled = false;
                this.tbPassword.Enabled = false;
                this.comboBoxDataBase.Enabled = false;
            }
            else
            {
                this.textBoxConnectString.ReadOnly = true;
                this.tbHost.Enabled = true;
                this.tbPort.Enabled = true;
                this.tbUser.Enabled = true;
                this.tbPassword.Enabled = true;
                this.comboBoxDataBase.Enabled = true;
                // Restores the designer colour that marks the box as read-only.
                this.textBoxConnectString.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
                // Leaving advanced mode discards the typed string and shows a masked string built
                // from the fields.
                this.textBoxConnectString.Text = getConnectStringNoPasword();
            }
        }

        #endregion

        private void comboBoxDataBase_DropDown(object sender, EventArgs e)
        {
            // The list is fetched from the server each time it opens, using the current connection
            // settings. An exception here is logged and shown to the user.
            string[] schemas;
            try
            {
                schemas = RemoteServices.Instance.BackupSets.MySQLGetDatabases(getConnectString());
            }
            catch (Exception exp)
            {
                nlogger.ErrorException(exp.Message, exp);
                MessageBox.Show(AppResources.DBERROR + ":" + exp.Message,
                                 AppResources.ERROR,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
                return;
            }
            // The list is cleared only after a successful fetch, so a failed call leaves the
            // previous entries in place.
            comboBoxDataBase.Items.Clear();
            foreach (string s in schemas)
            {
                comboBoxDataBase.Items.Add(s);
            }
        }

        private void sqlserver_FolderSel_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog, and the folder text changes only when the user
            // confirms with OK.
            using (var dlg = new FolderBrowserDialog())
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.MySQL_Folder.Text = dlg.SelectedPath;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWMySqlUserControl));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.postgresql_Error = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxConnectString = new System.Windows.Forms.TextBox();
            this.buttonAdvence = new System.Windows.Forms.Button();
            this.comboBoxDataBase = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbHost = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.MySQL_Folder = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.MySQL_FolderSel = new System.Windows.Forms.Button();
            this.mySQL_Test = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.groupBox4.Controls.Add(this.postgresql_Error);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.textBoxConnectString);
            this.groupBox4.Controls.Add(this.buttonAdvence);
            this.groupBox4.Controls.Add(this.comboBoxDataBase);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.tbPort);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.tbUser);
            this.groupBox4.Controls.Add(this.labelUser);
            this.groupBox4.Controls.Add(this.tbPassword);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.tbHost);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.mySQL_Test);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // postgresql_Error
            // 
            resources.ApplyResources(this.postgresql_Error, "postgresql_Error");
            this.postgresql_Error.ForeColor = System.Drawing.Color.Red;
            this.postgresql_Error.Name = "postgresql_Error";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBoxConnectString
            // 
            resources.ApplyResources(this.textBoxConnectString, "textBoxConnectString");
            this.textBoxConnectString.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.textBoxConnectString.Name = "textBoxConnectString";
            this.textBoxConnectString.ReadOnly = true;
            // 
            // buttonAdvence
            // 
            resources.ApplyResources(this.buttonAdvence, "buttonAdvence");
            this.buttonAdvence.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdvence.Name = "buttonAdvence";
            this.buttonAdvence.UseVisualStyleBackColor = true;
            this.buttonAdvence.Click += new System.EventHandler(this.buttonAdvence_Click);
            // 
            // comboBoxDataBase
            // 
            resources.ApplyResources(this.comboBoxDataBase, "comboBoxDataBase");
            this.comboBoxDataBase.FormattingEnabled = true;
            this.comboBoxDataBase.Name = "comboBoxDataBase";
            this.comboBoxDataBase.DropDown += new System.EventHandler(this.comboBoxDataBase_DropDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbPort
            // 
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbPort.Name = "tbPort";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbUser
            // 
            resources.ApplyResources(this.tbUser, "tbUser");
            this.tbUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbUser.Name = "tbUser";
            // 
            // labelUser
            // 
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbPassword.Name = "tbPassword";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbHost
            // 
            resources.ApplyResources(this.tbHost, "tbHost");
            this.tbHost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbHost.Name = "tbHost";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.MySQL_Folder);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.MySQL_FolderSel);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // MySQL_Folder
            // 
            resources.ApplyResources(this.MySQL_Folder, "MySQL_Folder");
            this.MySQL_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MySQL_Folder.Name = "MySQL_Folder";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // MySQL_FolderSel
            // 
            resources.ApplyResources(this.MySQL_FolderSel, "MySQL_FolderSel");
            this.MySQL_FolderSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MySQL_FolderSel.Name = "MySQL_FolderSel";
            this.MySQL_FolderSel.UseVisualStyleBackColor = true;
            this.MySQL_FolderSel.Click += new System.EventHandler(this.sqlserver_FolderSel_Click);
            // 
            // mySQL_Test
            // 
            resources.ApplyResources(this.mySQL_Test, "mySQL_Test");
            this.mySQL_Test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mySQL_Test.Name = "mySQL_Test";
            this.mySQL_Test.UseVisualStyleBackColor = true;
            this.mySQL_Test.Click += new System.EventHandler(this.postgresql_Test_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // BWMySqlUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox4);
            this.Name = "BWMySqlUserControl";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
    }
}
