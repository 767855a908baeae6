/*
 * Edits the FTP destination of a backup set in the backup wizard. SetBackupSet copies the set's
 * FTP settings into the form, UpdateBackupSet writes the form back into the same set, and
 * ValidateControl checks the server before the wizard moves on. SetBackupSet must run first,
 * because the other two methods read the backupSet field it stores. Connection tests go through
 * RemoteServices, and failure text goes to the red ftp_Error label.
 */
using System;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;
using NLog;
using Pelridor.Client.ClientApplication.Remote;

namespace Pelridor.Client.ClientApplication.Controls
{
	using Properties = Pelridor.Properties;
	public partial class BWFTPControl : Pelridor.Client.ClientApplication.Controls.BackupWizardControl
	{
		private static Logger nlogger = LogManager.GetCurrentClassLogger();
		private BackupSet backupSet;

		public BWFTPControl()
		{
			InitializeComponent();
		}

		public override void SetBackupSet(BackupSet value) 
		{
			this.backupSet = value;

            // With no FTP config yet, only port 21 and a root folder of "\" are filled in; the
            // other boxes and the Auto encoding choice keep their designer values.
            if (backupSet.FtpBackupSet == null) 
            {
                FTP_Port.Value = 21;
                remote_folder.Text = "\\";
                return;
            }

            ftp_Server.Text = backupSet.FtpBackupSet.Host;
            // The port box allows 0 to 65535, so a stored port outside that range makes this
            // assignment throw.
            FTP_Port.Value = backupSet.FtpBackupSet.Port;
            ftp_User.Text = backupSet.FtpBackupSet.User;
            ftp_Password.Text = backupSet.FtpBackupSet.Password;
            ftp_passive.Checked = backupSet.FtpBackupSet.Passive;
            remote_folder.Text = backupSet.FtpBackupSet.RootFolder;

            // Any encoding other than Auto is shown as UTF-8.
            if (backupSet.FtpBackupSet.Encoding == FtpBackupSetConfig.EncodingTypeEnum.Auto)
            {
                radioButtonAuto.Checked = true;
            }
            else
            {
                radioButtonUtf8.Checked = true;
            }
		}

		public override void UpdateBackupSet() 
		{
            // The config is created on first save, so a set that arrived without FTP settings gets
            // one here.
            if (backupSet.FtpBackupSet == null) 
            {
                backupSet.FtpBackupSet = new FtpBackupSetConfig();
            }

            backupSet.FtpBackupSet.Host = ftp_Server.Text;
            backupSet.FtpBackupSet.Port = (int)FTP_Port.Value;
            backupSet.FtpBackupSet.User = ftp_User.Text;
            backupSet.FtpBackupSet.Password = ftp_Password.Text;
            backupSet.FtpBackupSet.Passive = ftp_passive.Checked;
            backupSet.FtpBackupSet.RootFolder = remote_folder.Text;

            if (radioButtonAuto.Checked)
            {
                backupSet.FtpBackupSet.Encoding = FtpBackupSetConfig.EncodingTypeEnum.Auto;
            }
            else
            {
                backupSet.FtpBackupSet.Encoding = FtpBackupSetConfig.EncodingTypeEnum.UTF8;
            }

			// The path list is replaced by one item named FTP, dropping any earlier paths.
			backupSet.PathItem = new PathItem[] { new PathItem("FTP") };
		}
		
        public override bool ValidateControl()
        {
            // Passing false stops the success box from appearing during validation; a failure
            // still shows in the error label.
            if (!TestFtpConnection(false))
            {
                return false;
            }

            return true;
        }

        private bool TestFtpConnection(bool show)
        {
            // The test uses a fresh config built from the current form values, so nothing reaches
            // the backup set until UpdateBackupSet runs.
            FtpBackupSetConfig ftp = new FtpBackupSetConfig();
            ftp.Host = ftp_Server.Text;
            ftp.Port = (int)FTP_Port.Value;
            ftp.User = ftp_User.Text;
            ftp.Password = ftp_Password.Text;
            ftp.Passive = ftp_passive.Checked;
            ftp.RootFolder = remote_folder.Text;

            try 
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (RemoteServices.Instance.BackupSets.FtpTest(ftp)) 
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    if (show) 
                    {
                        MessageBox.Show(Properties.AppResources.FTPOK, Properties.AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // An empty message blanks the label; it stays visible but shows nothing.
                    SetFtpServerError("");
                    return true;
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                SetFtpServerError(string.Format(Properties.AppResources.SRVERROR, ftp.Host));
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from the remote call are logged and shown, and count as a failed test
                // instead of reaching the wizard.
                nlogger.ErrorException("TestFtpConnection", ex);
                SetFtpServerError(ex.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return false;
            }
        }

        private void SetFtpServerError(string text) 
        {
            ftp_Error.Text = text;
			ftp_Error.Visible = true;
        }

        private void firebird_TestButton_Click_1(object sender, EventArgs e)
        {
            TestFtpConnection(true);
        }
	}
}
