/*
 * Wizard page that describes a PostgreSQL connection either through separate host, port, user,
 * password, database and schema fields or through one hand-typed connection string, with the
 * ReadOnly state of textBoxConnectString choosing the source. SetBackupSet copies saved settings
 * into the controls, and UpdateBackupSet rebuilds the PostgreSQL settings and the single path item
 * from them, so SetBackupSet must run first to supply the set being written. ValidateControl
 * requires a database and a passing remote connection test. getConnectString feeds the remote
 * test, both drop-down lists and the saved ConnectString, while getConnectStringNoPasword only
 * feeds the visible box.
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
    /// <summary>
    /// Wizard page for a PostgreSQL backup. It edits backupSet.PostgreSqlBackup, including an
    /// optional schema, and points the backup set at "&lt;Database&gt;.bak".
    /// </summary>
    public class BWPostgreSqlUserControl : BackupWizardControl
    {
        /// <summary>
        /// One logger for the class, written to by the catch blocks of ValidateControl, the test
        /// button and both drop-down handlers.
        /// </summary>
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set stored by SetBackupSet and later written to by UpdateBackupSet, which replaces its
        /// PostgreSqlBackup and PathItem.
        /// </summary>
        private BackupSet backupSet;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox postgresql_Folder;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button sqlserver_FolderSel;
        private System.Windows.Forms.Button postgresql_Test;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Starts read-only from the designer, so a fresh page opens in field mode. It shows the
        /// masked string in field mode and holds the typed string in advanced mode.
        /// </summary>
        private TextBox textBoxConnectString;
        private Button buttonAdvence;
        private Label label4;
        private ComboBox comboBoxDataBase;
        private Label label2;
        private TextBox tbPort;
        private Label label3;
        private TextBox tbUser;
        private Label labelUser;
        private TextBox tbPassword;
        private Label label1;
        private TextBox tbHost;
        /// <summary>
        /// Optional: when its text is empty, neither builder adds an "Initial Schema" part.
        /// </summary>
        private ComboBox comboBoxschema;
        /// <summary>
        /// Red label set by ValidateControl. The test button only hides it on success and never
        /// fills it.
        /// </summary>
        private Label postgresql_Error;

        public BWPostgreSqlUserControl()
        {
            InitializeComponent();
        }


        /// <param name="value"></param>
        public override void SetBackupSet(BackupSet value)
        {
            // The set is stored before the null check, so UpdateBackupSet can still create
            // PostgreSQL settings for a set that has none.
            this.backupSet = value;
            if (backupSet.PostgreSqlBackup == null)
            {
                return;
            }
            this.postgresql_Folder.Text = backupSet.PostgreSqlBackup.TmpFolder;
            // An empty advanced connect string means field mode. Otherwise advanced mode is
            // switched on.
            if (String.IsNullOrEmpty(backupSet.PostgreSqlBackup.ConnectStringAdvace))
            {
                this.textBoxConnectString.ReadOnly = true;
            }
            else if (this.textBoxConnectString.ReadOnly)
            {
                // The click handler is reused for its enable and disable logic. The ReadOnly guard
                // ensures the toggle goes into advanced mode rather than back out.
                buttonAdvence_Click(this, EventArgs.Empty);
            }

            // In field mode this value is empty, so the box stays blank until the test or mode
            // button fills it with the masked string.
            this.textBoxConnectString.Text = backupSet.PostgreSqlBackup.ConnectStringAdvace;

            tbHost.Text = backupSet.PostgreSqlBackup.Host;
            tbPassword.Text = backupSet.PostgreSqlBackup.Password;
            tbPort.Text = backupSet.PostgreSqlBackup.Port;
            tbUser.Text = backupSet.PostgreSqlBackup.User;
            // Only the text is restored. The drop-down items stay empty until the list is opened
            // and fetched.
            comboBoxschema.Text = backupSet.PostgreSqlBackup.Schema;

            comboBoxDataBase.Text = backupSet.PostgreSqlBackup.Database;
        }


        public override void UpdateBackupSet()
        {
            // A new PostgreSql object replaces any earlier one, so only the values copied below
            // survive.
            backupSet.PostgreSqlBackup = new PostgreSql();
            backupSet.PostgreSqlBackup.TmpFolder = this.postgresql_Folder.Text;


            // The advanced string is kept only in advanced mode. A null value selects field mode
            // when the page is loaded again.
            if (!this.textBoxConnectString.ReadOnly)
            {
                backupSet.PostgreSqlBackup.ConnectStringAdvace = textBoxConnectString.Text;
            }

            // Field values are saved in both modes, so they are still there if the user later
            // leaves advanced mode.
            backupSet.PostgreSqlBackup.Host = tbHost.Text;
            backupSet.PostgreSqlBackup.Password = tbPassword.Text;
            backupSet.PostgreSqlBackup.Port = tbPort.Text;
            backupSet.PostgreSqlBackup.User = tbUser.Text;
            backupSet.PostgreSqlBackup.Schema = comboBoxschema.Text;


            backupSet.PostgreSqlBackup.Database = comboBoxDataBase.Text;
            // In field mode this holds the real password, unlike the masked text in the box. In
            // advanced mode it is the typed string.
            backupSet.PostgreSqlBackup.ConnectString = this.getConnectString();

            // Without a temp folder, the path is only the file name. Example: Database "sales"
            // gives "sales.bak", and with TmpFolder "D:\dump" it gives "D:\dump\sales.bak".
            if (string.IsNullOrEmpty(backupSet.PostgreSqlBackup.TmpFolder))
            {
                // An empty Database gives just ".bak"; ValidateControl rejects that case before a
                // connection test.
                backupSet.PathItem = new PathItem[] { new PathItem(backupSet.PostgreSqlBackup.Database + ".bak") };
            }
            else
            {
                backupSet.PathItem = new PathItem[] { new PathItem(System.IO.Path.Combine(
                    backupSet.PostgreSqlBackup.TmpFolder, 
                    backupSet.PostgreSqlBackup.Database + ".bak")) };
            }
        }


        /// <returns></returns>
        public override bool ValidateControl()
        {
            // A database must be chosen, even though getConnectString would fall back to
            // "postgres".
            if (string.IsNullOrEmpty(comboBoxDataBase.Text))
            {
                postgresql_Error.Text = AppResources.EXCE_NOSELECTED_DATABASE;
                postgresql_Error.Visible = true;
                return false;
            }

            try
            {
                // The error label is hidden first, so a successful test clears any earlier
                // message.
                postgresql_Error.Visible = false;
                 // Success is judged only by the absence of an exception.
                 RemoteServices.Instance.BackupSets.PostgrSQLTestConnect(this.getConnectString());
                return true;
            }
            catch (Exception ex)
            {
                postgresql_Error.Text = ex.Message;
                postgresql_Error.Visible = true;
                // The whole exception is logged, while the label shows only its message.
                nlogger.ErrorException(ex.Message, ex);
                return false;
            }
        }

        #region event

        /// <summary>
        /// Unlike ValidateControl, this does not require a database; with none chosen it tests
        /// against "postgres".
        /// </summary>
        private void postgresql_Test_Click(object sender, EventArgs e)
        {
            // In field mode the box is refreshed with the masked string before the test runs.
            if (this.textBoxConnectString.ReadOnly)
            {
                this.textBoxConnectString.Text = getConnectStringNoPasword();
            }
            try
            {
                 RemoteServices.Instance.BackupSets.PostgrSQLTestConnect(this.getConnectString());

                // On success the red label from an earlier failed validation is also hidden.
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

        /// <summary>
        /// This is the display form of the connection string, with "Password=***". Unlike
        /// getConnectString, it adds no "postgres" database when none is chosen, so the displayed
        /// text can differ from the string actually tested.
        /// </summary>
        private string getConnectStringNoPasword()
        {
            string connectString = "";
            connectString = string.Format("host={0};user id={1};Password=***;Port={2};",
                        this.tbHost.Text,
                        this.tbUser.Text,
                        this.tbPort.Text);

            // Example: host "pg1", user "admin", port "5432", no database or schema gives
            // "host=pg1;user id=admin;Password=***;Port=5432;Character Set=utf8;".
            if (this.comboBoxDataBase.Text != "")
            {
                connectString = connectString + "Database=" + this.comboBoxDataBase.Text + ";";
            }

            if (this.comboBoxschema.Text != "")
            {
                // The schema is added only when one is entered. If it is omitted, the server
                // decides the schema.
                connectString = connectString + "Initial Schema=" + this.comboBoxschema.Text + ";";
            }

            // Both builders end with the same suffix, so the shown text matches the tested one
            // except for the password and the default database.
            connectString += "Character Set=utf8;";

            return connectString;
        }

        private string getConnectString()
        {
            // In advanced mode the typed text is returned exactly as entered, and the database and
            // schema pickers have no effect.
            if (this.textBoxConnectString.ReadOnly == false)
            {
                // An empty typed string is returned as is, and the remote calls receive it
                // unchanged.
                return textBoxConnectString.Text;
            }
            string connectString = "";
            // Field values are inserted without escaping. Example: host "pg1", user "admin", port
            // "5432", no database or schema gives "host=pg1;user
            // id=admin;Password=...;Port=5432;Database=postgres;Character Set=utf8;".
            connectString = string.Format("host={0};user id={1};Password={2};Port={3};",
                        this.tbHost.Text,
                        this.tbUser.Text,
                        this.tbPassword.Text,
                        this.tbPort.Text);

            if (this.comboBoxDataBase.Text != "")
            {
                connectString = connectString + "Database=" + this.comboBoxDataBase.Text + ";";
            }
            else
            {
                // The "postgres" database is used when none is picked, so the database and schema
                // lists can still be loaded.
                connectString += "Database=postgres;";
            }

            if (this.comboBoxschema.Text != "")
            {
                // Order is database, then schema, then character set. Example: database "shop" and
                // schema "sales" give "...Port=5432;Database=shop;Initial Schema=sales;Character
                // Set=utf8;".
                connectString = connectString + "Initial Schema=" + this.comboBoxschema.Text + ";";
            }
            
            connectString +="Character Set=utf8;";

            return connectString;
        }

        private void buttonAdvence_Click(object sender, EventArgs e)
        {
            // ReadOnly is the only mode flag. Advanced mode disables every field, including both
            // pickers.
            if (textBoxConnectString.ReadOnly)
            {
                this.textBoxConnectString.ReadOnly = false;
                // A white background marks the box as editable; the light blue set in the other
                // branch matches the designer's read-only look.
                this.textBoxConnectString.BackColor = System.Drawing.Color.White;

                this.tbHost.Enabled = false;
                this.tbPort.Enabled = false;
                this.tbUser.Enabled = false;
                this.tbPassword.Enabled = false;

                this.comboBoxDataBase.Enabled = false;
                // The pickers are disabled too because getConnectString ignores them in advanced
                // mode.
                this.comboBoxschema.Enabled = false;
            }
            else
            {
                this.textBoxConnectString.ReadOnly = true;
                this.tbHost.Enabled = true;
                this.tbPort.Enabled = true;
                this.tbUser.Enabled = true;
                this.tbPassword.Enabled = true;

                this.comboBoxDataBase.Enabled = true;
                this.comboBoxschema.Enabled = true;
                // Same color as the designer default for the read-only box.
                this.textBoxConnectString.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
                // Returning to field mode discards the hand-typed string and shows the masked
                // string built from the fields.
                this.textBoxConnectString.Text = getConnectStringNoPasword();
            }
        }

        #endregion

        private void comboBoxDataBase_DropDown(object sender, EventArgs e)
        {
            // The list is reloaded from the server each time it opens. Remote errors are shown
            // in a message box.
            string[] schemas;
            try
            {
                // In advanced mode the list is fetched with the typed string, even though the
                // picker itself is disabled.
                schemas = RemoteServices.Instance.BackupSets.PostgrSQLGetDatabases(getConnectString());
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
            // Items are cleared only after a successful fetch, so a failed request keeps the
            // previous list.
            comboBoxDataBase.Items.Clear();
            foreach (string s in schemas)
            {
                comboBoxDataBase.Items.Add(s);
            }
        }

        /// <summary>
        /// In advanced mode the list comes from the typed string, which may name a different
        /// database than the picker.
        /// </summary>
        private void comboBoxschema_DropDown(object sender, EventArgs e)
        {
            // Schemas are listed for the database currently selected, or for "postgres" when none
            // is selected. After changing the database, reopen this list.
            string[] schemas;
            try
            {
                schemas = RemoteServices.Instance.BackupSets.PostgrSQLGetSchemata(getConnectString());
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
            // As with the database list, a failed fetch returns before this point and leaves the
            // old items in place.
            comboBoxschema.Items.Clear();
            foreach (string s in schemas)
            {
                comboBoxschema.Items.Add(s);
            }
        }

        private void sqlserver_FolderSel_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the folder text unchanged, and the dialog is disposed
            // either way.
            using (var dlg = new FolderBrowserDialog())
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.postgresql_Folder.Text = dlg.SelectedPath;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null and this check
                // skips it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWPostgreSqlUserControl));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.postgresql_Error = new System.Windows.Forms.Label();
            this.comboBoxschema = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxConnectString = new System.Windows.Forms.TextBox();
            this.buttonAdvence = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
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
            this.postgresql_Folder = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.sqlserver_FolderSel = new System.Windows.Forms.Button();
            this.postgresql_Test = new System.Windows.Forms.Button();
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
            this.groupBox4.Controls.Add(this.comboBoxschema);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.textBoxConnectString);
            this.groupBox4.Controls.Add(this.buttonAdvence);
            this.groupBox4.Controls.Add(this.label4);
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
            this.groupBox4.Controls.Add(this.postgresql_Test);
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
            // comboBoxschema
            // 
            resources.ApplyResources(this.comboBoxschema, "comboBoxschema");
            this.comboBoxschema.FormattingEnabled = true;
            this.comboBoxschema.Name = "comboBoxschema";
            this.comboBoxschema.DropDown += new System.EventHandler(this.comboBoxschema_DropDown);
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            this.groupBox5.Controls.Add(this.postgresql_Folder);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.sqlserver_FolderSel);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // postgresql_Folder
            // 
            resources.ApplyResources(this.postgresql_Folder, "postgresql_Folder");
            this.postgresql_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.postgresql_Folder.Name = "postgresql_Folder";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // sqlserver_FolderSel
            // 
            resources.ApplyResources(this.sqlserver_FolderSel, "sqlserver_FolderSel");
            this.sqlserver_FolderSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sqlserver_FolderSel.Name = "sqlserver_FolderSel";
            this.sqlserver_FolderSel.UseVisualStyleBackColor = true;
            this.sqlserver_FolderSel.Click += new System.EventHandler(this.sqlserver_FolderSel_Click);
            // 
            // postgresql_Test
            // 
            resources.ApplyResources(this.postgresql_Test, "postgresql_Test");
            this.postgresql_Test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.postgresql_Test.Name = "postgresql_Test";
            this.postgresql_Test.UseVisualStyleBackColor = true;
            this.postgresql_Test.Click += new System.EventHandler(this.postgresql_Test_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // BWPostgreSqlUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox4);
            this.Name = "BWPostgreSqlUserControl";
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
