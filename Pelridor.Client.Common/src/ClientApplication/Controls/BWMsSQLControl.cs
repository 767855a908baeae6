/*
 * Edits the SQL Server backup settings of a BackupSet on one wizard page. SetBackupSet copies the
 * set's Mssql fields into the controls, and UpdateBackupSet writes the control values back and
 * rebuilds the set's single path item, so SetBackupSet must be called first. ValidateControl
 * checks that the backup folder is writable by creating and deleting a probe file, then tests the
 * connection through the remote service. The connection test and the database list both pass the
 * BackupWizzard singleton's impersonation credentials when its impersonation box is checked. Event
 * handlers enable or disable related controls as the backup type, trusted connection and
 * all-databases options change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Forms;
using System.IO;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class BWMsSQLControl : BackupWizardControl
    {
        /// <summary>
        /// Set by SetBackupSet and read by UpdateBackupSet, which throws NullReferenceException if
        /// it runs before any set has been given.
        /// </summary>
        BackupSet backupSet;

		private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();


        /// <summary>
        /// The values are used as indexes into comboBoxBackupType, so they must stay in step with
        /// the order of its three items.
        /// </summary>
        public enum msSqlType
        {
            full = 0,
            diff = 1,
            log = 2
        }

        public BWMsSQLControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches instance names from the remote service and adds them through Invoke, so the list
        /// is filled on the UI thread even when this runs on a worker thread.
        /// </summary>
        private void Instances()
        {
            string[] instances = RemoteServices.Instance.BackupSets.GetSqlInstances();
            this.Invoke(new MethodInvoker(() => { sqlserver_Instance.Items.AddRange(instances); }));
        }

        public override void SetBackupSet(BackupSet value)
        {
            this.backupSet = value;

            sqlserver_Instance.Text = backupSet.MssqlBackup_Server;
            sqlserver_Database.Text = backupSet.MssqlBackup_DbName;
            // Index 0 (full) is the default, and the two checks below override it; if both flags
            // are true, the log check runs second and wins. Setting SelectedIndex also raises
            // SelectedIndexChanged, which enables or disables the full-backup options.
            comboBoxBackupType.SelectedIndex = 0;

            if (backupSet.MssqlBackup_Differential.HasValue && backupSet.MssqlBackup_Differential.Value == true) comboBoxBackupType.SelectedIndex = (int)msSqlType.diff;
            if (backupSet.MssqlBackup_Log.HasValue && backupSet.MssqlBackup_Log.Value == true) comboBoxBackupType.SelectedIndex = (int)msSqlType.log;

            // All-databases mode disables the database box, as checkBoxAllDataBase_Click does.
            if (backupSet.MssqlBackup_AllDataBase.HasValue && backupSet.MssqlBackup_AllDataBase.Value == true)
            {
                checkBoxAllDataBase.Checked = true;
                sqlserver_Database.Enabled = false;
            }
            else
            {
                checkBoxAllDataBase.Checked = false;
                sqlserver_Database.Enabled = true;
            }

            if (backupSet.MssqlBackup_Full.HasValue)
            {
                sqlserver_Full.Checked = backupSet.MssqlBackup_Full.Value;
            }
            else
            {
                sqlserver_Full.Checked = false;
            }

            // When no value is stored, the spinner keeps its current value, which starts at 7. A
            // stored value outside the spinner's range of 5 to 15 makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            if (backupSet.MssqlBackup_FullValue.HasValue)
            {
                sqlserver_FullValue.Value = backupSet.MssqlBackup_FullValue.Value;
            }

            sqlserver_Folder.Text = backupSet.MssqlBackup_Folder;
            sqlserver_User.Text = backupSet.MssqlBackup_User;
            sqlserver_Password.Text = backupSet.MssqlBackup_Password;
            // Setting Checked raises CheckedChanged when the value changes, which enables or
            // disables the user and password fields.
            if (backupSet.MssqlBackup_TrustedConnn.HasValue)
                sqlserver_TrustedConn.Checked = backupSet.MssqlBackup_TrustedConnn.Value;
            else
                sqlserver_TrustedConn.Checked = false;
        }

        public override void UpdateBackupSet()
        {
            backupSet.MssqlBackup_Server = sqlserver_Instance.Text;
            backupSet.MssqlBackup_DbName = sqlserver_Database.Text;
            // A full backup (index 0) is stored as both flags being false.
            if (comboBoxBackupType.SelectedIndex == (int)msSqlType.diff) backupSet.MssqlBackup_Differential = true; else backupSet.MssqlBackup_Differential = false;
            if (comboBoxBackupType.SelectedIndex == (int)msSqlType.log) backupSet.MssqlBackup_Log = true; else backupSet.MssqlBackup_Log = false;

            backupSet.MssqlBackup_Full = sqlserver_Full.Checked;

            if (checkBoxAllDataBase.Checked)
                backupSet.MssqlBackup_AllDataBase = true;
            else
                backupSet.MssqlBackup_AllDataBase = false;

            // MssqlBackup_Full was just assigned from a bool, so .Value cannot throw here. The
            // interval is kept only when full backups are on; otherwise it is cleared to null.
            if (backupSet.MssqlBackup_Full.Value)
            {
                backupSet.MssqlBackup_FullValue = (int)sqlserver_FullValue.Value;
            }
            else
            {
                backupSet.MssqlBackup_FullValue = null;
            }

            backupSet.MssqlBackup_Folder = sqlserver_Folder.Text;
            backupSet.MssqlBackup_User = sqlserver_User.Text;
            backupSet.MssqlBackup_Password = sqlserver_Password.Text;
            backupSet.MssqlBackup_TrustedConnn = sqlserver_TrustedConn.Checked;
            // Replaces any existing paths with one file named after the database, for example
            // folder C:\Bk and database Sales give C:\Bk\Sales.bak.
            backupSet.PathItem = new PathItem[] { new PathItem(System.IO.Path.Combine(backupSet.MssqlBackup_Folder, backupSet.MssqlBackup_DbName + ".bak")) };
        }

        /// <summary>
        /// Checks run in order (folder not empty, folder writable, database reachable) and the
        /// first failure shows its message and returns false. On success the error text is emptied,
        /// but the label stays visible.
        /// </summary>
        public override bool ValidateControl()
        {
            if (string.IsNullOrEmpty(sqlserver_Folder.Text))
            {
                SetSqlServerError(Pelridor.Properties.AppResources.DBFOLDEREMPTY);
                return false;
            }
            else if (!string.IsNullOrEmpty(sqlserver_Folder.Text))
            {
                try
                {
                    // A semicolon-separated folder list has only its first entry probed, so
                    // "D:\A;E:\B" tests D:\A. A text that starts with ';' (index 0) falls to the
                    // else branch and probes the whole text.
                    if (sqlserver_Folder.Text.IndexOf(';') > 0)
                    {
                        // Writability is proved by creating and then deleting a probe file with
                        // a randomly generated name, so files already in the folder are left
                        // alone.
                        string testPath = Path.Combine(sqlserver_Folder.Text.Split(';')[0], Path.GetRandomFileName());
                        File.WriteAllText(testPath, "test");
                        File.Delete(testPath);
                    }
                    else
                    {
                        string testPath = Path.Combine(sqlserver_Folder.Text, Path.GetRandomFileName());
                        File.WriteAllText(testPath, "test");
                        File.Delete(testPath);
                    }
                }
                catch (Exception ex)
                {
					// Any failure to write or delete the probe file is reported as a folder error.
					nlogger.ErrorException("ValidateControl", ex);
                    SetSqlServerError(Pelridor.Properties.AppResources.DBFOLDERERROR);
                    return false;
                }
            }

            // TestDBConnection sets the exception message as the error text, and that text is then
            // overwritten here with the generic DBERROR text.
            if (!TestDBConnection())
            {
                SetSqlServerError(Pelridor.Properties.AppResources.DBERROR);
                return false;
            }

            SetSqlServerError("");
            return true;
        }

        private void sqlserver_FolderSel_Click(object sender, EventArgs e)
        {
            // The using statement governs the if, so the dialog is disposed once the choice is
            // handled.
            using (FolderBrowserDialog fb = new FolderBrowserDialog())

            if (fb.ShowDialog() == DialogResult.OK)
            {
                sqlserver_Folder.Text = fb.SelectedPath;
            }
        }

        private void sqlserver_Test_Click(object sender, EventArgs e)
        {
            if (TestDBConnection())
            {
                MessageBox.Show(Pelridor.Properties.AppResources.DBOK, Pelridor.Properties.AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Hides the error label only on success; on failure, TestDBConnection has already
                // made it visible.
                sqlserver_Error.Visible = false;
                return;
            }
            else
            {
                MessageBox.Show(Pelridor.Properties.AppResources.DBERROR, Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The full-backup checkbox, spinner and label22 are usable only when the differential type
        /// is selected.
        /// </summary>
        private void comboBoxBackupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxBackupType.SelectedIndex == (int)msSqlType.diff)
            {
                sqlserver_Full.Enabled = true;
                sqlserver_FullValue.Enabled = true;
                label22.Enabled = true;
            }
            else
            {
                sqlserver_Full.Enabled = false;
                sqlserver_FullValue.Enabled = false;
                label22.Enabled = false;
            }
        }

        /// <summary>
        /// Turning on trusted connection only disables the user and password fields; their text is
        /// kept and still saved by UpdateBackupSet.
        /// </summary>
        private void sqlserver_TrustedConn_CheckedChanged(object sender, EventArgs e)
        {
            bool enableCredentialsTextBox = !sqlserver_TrustedConn.Checked;

            label16.Enabled = enableCredentialsTextBox;
            label17.Enabled = enableCredentialsTextBox;
            sqlserver_User.Enabled = enableCredentialsTextBox;
            sqlserver_Password.Enabled = enableCredentialsTextBox;
        }

        /// <summary>
        /// Returns true only when MSSQLTestConnect returns without throwing. Each exit path resets
        /// the wait cursor.
        /// </summary>
        private bool TestDBConnection()
        {
            try
            {
                // to use impersonation
                string impersonateUser = "";
                string impersonatePassword = "";
                if (BackupWizzard.Instance.impersonationEnabled.Checked)
                {
                    impersonateUser = BackupWizzard.Instance.impersonationUser.Text;
                    impersonatePassword = BackupWizzard.Instance.impersonationPassword.Text;
                }

                this.Cursor = Cursors.WaitCursor;
                // With a trusted connection, a database name must be chosen before testing. This
                // case returns false through a message box without setting the error label.
                if (sqlserver_TrustedConn.Checked && string.IsNullOrEmpty(sqlserver_Database.Text))
                {
                    MessageBox.Show(Pelridor.Properties.AppResources.EXCE_NOSELECTED_DATABASE, Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return false;
                }


                // Passes false for withDbName, although the database name is still handed to the
                // remote builder.
                RemoteServices.Instance.BackupSets.MSSQLTestConnect(BuildMSSQLConnString(false), impersonateUser, impersonatePassword);
                sqlserver_Error.Text = "";
            }
            catch (Exception e)
            {
				nlogger.ErrorException("TestDBConnection", e);
                SetSqlServerError(e.Message);
                this.Cursor = Cursors.Default;
                return false;
            }
            this.Cursor = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Connection strings are built by the remote service from the current control values.
        /// </summary>
        private string BuildMSSQLConnString(bool withDbName)
        {
            return RemoteServices.Instance.BackupSets.BuildMSSQLConnString(withDbName, sqlserver_Instance.Text, sqlserver_TrustedConn.Checked, sqlserver_User.Text, sqlserver_Password.Text, sqlserver_Database.Text);
        }

        /// <summary>
        /// Asks the server for its databases each time the list opens. The list is cleared only
        /// after the remote call succeeds, so a failure leaves the earlier items in place.
        /// </summary>
        private void sqlserver_Database_DropDown(object sender, EventArgs e)
        {
            try
            {
                // to use impersonation
                string impersonateUser = "";
                string impersonatePassword = "";
                if (BackupWizzard.Instance.impersonationEnabled.Checked)
                {
                    impersonateUser = BackupWizzard.Instance.impersonationUser.Text;
                    impersonatePassword = BackupWizzard.Instance.impersonationPassword.Text;
                }

                this.Cursor = Cursors.WaitCursor;

                string[] databases = RemoteServices.Instance.BackupSets.MSSQLGetDatabases(BuildMSSQLConnString(false), impersonateUser, impersonatePassword);
                sqlserver_Database.Items.Clear();
                foreach (string database in databases)
                {
                    sqlserver_Database.Items.Add(database);
                }
                sqlserver_Error.Text = "";
            }
            catch (Exception e2)
            {
				nlogger.ErrorException("sqlserver_Database_DropDown", e2);
                SetSqlServerError(e2.Message);
                this.Cursor = Cursors.Default;
                MessageBox.Show(Pelridor.Properties.AppResources.DBERROR, Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When checked, this loads the database list if it is empty and fills in the first name
        /// when none is set. This keeps the text non-empty for the .bak path in UpdateBackupSet and
        /// for the trusted-connection check in TestDBConnection. If loading fails, the text stays
        /// empty.
        /// </summary>
        private void checkBoxAllDataBase_Click(object sender, EventArgs e)
        {
            if (checkBoxAllDataBase.Checked)
            {
                sqlserver_Database.Enabled = false;
                if (sqlserver_Database.Items.Count == 0)
                {
                    sqlserver_Database_DropDown(sender, e);
                }
                if (string.IsNullOrEmpty(sqlserver_Database.Text) && sqlserver_Database.Items.Count > 0)
                {
                    sqlserver_Database.Text = sqlserver_Database.Items[0].ToString();
                }
            }
            else
            {
                sqlserver_Database.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the error label. Only a successful test in sqlserver_Test_Click hides it again.
        /// </summary>
        private void SetSqlServerError(string text)
        {
            sqlserver_Error.Text = text;
            sqlserver_Error.Visible = true;
        }

        /// <summary>
        /// When no instances are listed, the local machine name is offered; once the list has any
        /// item, nothing is added.
        /// </summary>
        private void sqlserver_Instance_DropDown(object sender, EventArgs e)
        {
            if (sqlserver_Instance.Items.Count == 0)
            {
                sqlserver_Instance.Items.Add(System.Environment.MachineName);
            }
        }
    }
}
