/*
 * Edits the Firebird source of a backup set in the backup wizard, in one of two modes chosen by
 * the firebird_FileDirectly box: a database file path, or a server, port and database name.
 * SetBackupSet loads the set into the form and must run before UpdateBackupSet, which writes the
 * form back and derives the single backup file path from the database name and target folder.
 * ValidateControl probes whether the folder can be written and then asks RemoteServices to test
 * the connection; error text from either step goes to the red firebird_Error label.
 */
using System;
using System.Windows.Forms;
using NLog;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Remote;

namespace Pelridor.Client.ClientApplication.Controls
{
	using Properties = Pelridor.Properties;
	public partial class BWFirebirdControl : Pelridor.Client.ClientApplication.Controls.BackupWizardControl
	{
		private static Logger nlogger = LogManager.GetCurrentClassLogger();
		private BackupSet backupSet;

		public BWFirebirdControl()
		{
			InitializeComponent();
            labelInfo.Text = string.Format(Properties.AppResources.BackupWizardNoteFormat, Client.GlobalSettings.BrandParameters.ProductName);  
		}

		public override void SetBackupSet(BackupSet value) 
		{
			this.backupSet = value;

			firebird_User.Text = backupSet.Firebird_User;
			firebird_Password.Text = backupSet.Firebird_Password;
            firebird_Folder.Text = backupSet.Firebird_Folder;

			// A stored file path takes priority over the server settings. Setting Checked raises
			// firebird_FileDirectly_CheckedChanged when the value changes, which switches the
			// label, port box and file button to match.
			if (backupSet.Firebird_FilePath != null)
			{
				firebird_FileDirectly.Checked = true;
				firebird_DBName.Text = backupSet.Firebird_FilePath;
			}
			else
			{
				firebird_FileDirectly.Checked = false;

				// A set with no stored server shows localhost.
				firebird_Server.Text = backupSet.Firebird_Server ?? "localhost";
				firebird_Port.Value = backupSet.Firebird_Port;
				firebird_DBName.Text = backupSet.Firebird_DbName;
			}
		}

		public override void UpdateBackupSet() 
		{
			backupSet.Firebird_User = firebird_User.Text;
			backupSet.Firebird_Password = firebird_Password.Text;
            backupSet.Firebird_Folder = firebird_Folder.Text;

			// In file mode the set's stored server and port are left as they were, and DbName is
			// cleared so the file name below comes from the path; in server mode FilePath is
			// cleared instead.
			if (firebird_FileDirectly.Checked)
			{
				backupSet.Firebird_FilePath = firebird_DBName.Text;
				backupSet.Firebird_DbName = null;
			}
			else
			{
				backupSet.Firebird_Server = firebird_Server.Text;
				backupSet.Firebird_Port = (int)firebird_Port.Value;
				backupSet.Firebird_DbName = firebird_DBName.Text;
				backupSet.Firebird_FilePath = null;
			}


			// Example: FilePath C:\data\shop.fdb gives shop.fdb.fbk, DbName shop gives shop.fbk,
			// and with folder D:\bk the item becomes D:\bk\shop.fbk. An empty name box leaves both
			// fields null or empty in either mode, giving just .fbk.
			string file;
			if (string.IsNullOrEmpty(backupSet.Firebird_DbName))
			{
				file = System.IO.Path.GetFileName(backupSet.Firebird_FilePath + ".fbk");
			}
			else
			{
				file = backupSet.Firebird_DbName + ".fbk";
			}

			if (string.IsNullOrEmpty(backupSet.Firebird_Folder))
			{
				backupSet.PathItem = new PathItem[] { new PathItem(file) };
			}
			else
			{
                backupSet.PathItem = new PathItem[] { new PathItem(System.IO.Path.Combine(backupSet.Firebird_Folder, file)) };
			}
		}
		
		public override bool ValidateControl()
		{
			try 
			{
                // An empty folder box makes Combine return just the probe's random name, so the
                // probe runs in the current working directory.
                string filepath = System.IO.Path.Combine(firebird_Folder.Text, System.IO.Path.GetRandomFileName());
				// If the write or delete fails, the message is shown, but validation still depends
				// only on the connection test below.
				System.IO.File.WriteAllText(filepath, "test");
				System.IO.File.Delete(filepath);
			} 
			catch (Exception ex) 
			{
				nlogger.ErrorException("TestDBConnection", ex);
				SetFirebirdServerError(ex.Message);
			}

			if (!TestFirebirdConnection())
				return false;

			return true; 
        }

		private void firebird_SelFolder_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					firebird_Folder.Text = dialog.SelectedPath;
				}
			}
		}

		private void firebird_SelFile_Click(object sender, EventArgs e)
		{
            // The file dialog opens only in file mode; otherwise the click just resets the label
            // to the database-name caption.
            if (firebird_FileDirectly.Checked)
            {
                firebird_dbNameLabel.Text = Properties.AppResources.PATH_TO_DATABASE;
                using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
                {
                    dialog.Multiselect = false;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        firebird_DBName.Text = dialog.FileName;
                    }
                }
            }
            else
            {
                firebird_dbNameLabel.Text = Properties.AppResources.DATABASE_NAME;
            }
		}

        private void firebird_TestButton_Click(object sender, System.EventArgs e)
		{
			if (TestFirebirdConnection())
			{
				MessageBox.Show(Properties.AppResources.DBOK, Properties.AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Only a successful test from this button hides the error label.
				firebird_Error.Visible = false;
			}
			else
			{
				MessageBox.Show(Properties.AppResources.DBERROR, Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private bool TestFirebirdConnection()
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Server and port are sent even in file mode; the first argument carries the mode.
				if (!RemoteServices.Instance.BackupSets.TestFirebirdConnection(firebird_FileDirectly.Checked,
								(int)firebird_Port.Value,
								firebird_Server.Text,
								firebird_User.Text,
								firebird_Password.Text,
				                firebird_DBName.Text)) 
				{
					// A plain false result sets no error text, so the label keeps whatever it
					// showed before.
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return false;
				}
			}
			catch (Exception ex)
			{
				nlogger.ErrorException("TestDBConnection", ex);
				SetFirebirdServerError(ex.Message);
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return false;
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
			return true;
		}

		private void SetFirebirdServerError(string text)
		{
			firebird_Error.Text = text;
			firebird_Error.Visible = true;
		}

		private void firebird_FileDirectly_CheckedChanged(object sender, System.EventArgs e)
		{
			if (firebird_FileDirectly.Checked)
			{
				firebird_Port.Enabled = false;                
                firebird_dbNameLabel.Text = Properties.AppResources.PATH_TO_DATABASE;
                firebird_SelFile.Visible = true;
			}
			else
			{
				firebird_SelFile.Visible = false;
				firebird_Port.Enabled = true;                
                firebird_dbNameLabel.Text = Properties.AppResources.DATABASE_NAME;
            }
		}
	}
}
