/*
 * Edits the host, user, password, machine and temporary-folder settings of a backup set's
 * EvteToBackupSet section as one wizard step. SetBackupSet fills the fields from the set, and
 * UpdateBackupSet writes them back. The remote calls and the folder checks run inside the shared
 * PleaseWaitForm, and its Exception property is read afterwards to report failures in labelError
 * or a message box.
 */
using System;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Utils;
using Pelridor.Properties;
using ThirdParty.Utils;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

namespace Pelridor.Client.ClientApplication.Controls
{
	public partial class BWVMwareType1UserControl : BackupWizardControl
	{
		BackupSet backupSet;

		#region Constructor

		public BWVMwareType1UserControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		public override void SetBackupSet(BackupSet value)
		{
			backupSet = value;

			// With no existing config, the fields keep their designer or earlier values.
			if (backupSet.EvteToBackupSet == null) return;
			tbServer.Text = value.EvteToBackupSet.Host;
			tbUser.Text = value.EvteToBackupSet.UserName;
			tbPassword.Text = value.EvteToBackupSet.Password;
			cbMachine.Text = value.EvteToBackupSet.MachineName;
			tbTmpDir.Text = value.EvteToBackupSet.TempDir;
		}

		public override void UpdateBackupSet()
		{
			// A fresh config is built on every call, so no property of an earlier config carries
			// over unless it is copied from a field here.
			backupSet.EvteToBackupSet = new EvteToType1BackupSetConfig();
			backupSet.EvteToBackupSet.Host = tbServer.Text;
			backupSet.EvteToBackupSet.UserName = tbUser.Text;
			backupSet.EvteToBackupSet.Password = tbPassword.Text;
			backupSet.EvteToBackupSet.MachineName = cbMachine.Text;
			backupSet.EvteToBackupSet.TempDir = tbTmpDir.Text;
		}

		public override bool ValidateControl()
		{
			// Empty-field checks run first, so the remote size query never runs for an incomplete
			// form.
			if (!validateValues()) return false;

			EvteToType1BackupSetConfig config = getConfig();
			// The statements run in order, so a throw from the write test skips the remote size
			// check.
			PleaseWaitForm.ExecuteDelegate execute = delegate() { checkTmpDirExist(config); checkTmpDirSpace(config); };
			FastLoadingControls.PleaseWaitForm.SetParent(Parent);
			FastLoadingControls.PleaseWaitForm.ShowDialog(execute);
			// Clears any earlier message before this run's result is shown.
			hideError();

			if (FastLoadingControls.PleaseWaitForm.Exception != null)
			{
				showError(FastLoadingControls.PleaseWaitForm.Exception.Message);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Builds a config from the current field values without touching backupSet, so tests and
		/// lookups can run before the step is committed.
		/// </summary>
		EvteToType1BackupSetConfig getConfig()
		{
			return new EvteToType1BackupSetConfig
			{
				Host = tbServer.Text,
				UserName = tbUser.Text,
				Password = tbPassword.Text,
				MachineName = cbMachine.Text,
				TempDir = tbTmpDir.Text
			};
		}

		void showError(string message)
		{
			labelError.Text = message;
			labelError.Visible = true;
		}

		void hideError()
		{
			labelError.Visible = false;
		}

		void checkTmpDirExist(EvteToType1BackupSetConfig config)
		{
			try
			{
				// A one-byte file is written and then deleted to prove the folder exists and is
				// writable; any failure becomes the resource message and the original exception is
				// dropped.
				string testFile = System.IO.Path.Combine(config.TempDir, "tmp.tmp");
				System.IO.File.WriteAllBytes(testFile, new byte[1]);
				System.IO.File.Delete(testFile);
			}
			catch
			{
				throw new Exception(AppResources.TMPFOLDERERROR);
			}
		}

		void checkTmpDirSpace(EvteToType1BackupSetConfig config)
		{
			long size = RemoteServices.Instance.BackupSets.EvteToType1GetMachineSize(config);

			// The drive is matched by a case-insensitive prefix, e.g. "d:\temp" becomes "D:\TEMP"
			// and starts with root "D:\". If no root matches, no error is raised.
			foreach (System.IO.DriveInfo di in System.IO.DriveInfo.GetDrives())
				if (config.TempDir.ToUpper().IndexOf(di.RootDirectory.ToString().ToUpper()) == 0 && di.TotalFreeSpace < size)
                    throw new Exception(String.Format(AppResources.TMPFOLDERSPACEERROR, Formatter.FormatSize(size)));
		}

		bool validateValues()
		{
			if (string.IsNullOrEmpty(cbMachine.Text))
			{
				showError(AppResources.VMNOSELECTED);
				return false;
			}

			if (string.IsNullOrEmpty(tbTmpDir.Text))
			{
				showError(AppResources.TMPFOLDEREMPTY);
				return false;
			}

			return true;
		}

		#endregion

		#region Events

		void btnTest_Click(object sender, EventArgs e)
		{
			EvteToType1BackupSetConfig config = getConfig();
			PleaseWaitForm.ExecuteDelegate execute = delegate() { RemoteServices.Instance.BackupSets.EvteToType1TestConnection(config); };
			FastLoadingControls.PleaseWaitForm.SetParent(Parent);
			FastLoadingControls.PleaseWaitForm.ShowDialog(execute);
			hideError();

			if (FastLoadingControls.PleaseWaitForm.Exception == null)
				MessageBox.Show(AppResources.SRVOK, AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
			{
				MessageBox.Show(String.Format(AppResources.SRVERROR, FastLoadingControls.PleaseWaitForm.Exception.Message), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
				nlogger.ErrorException(FastLoadingControls.PleaseWaitForm.Exception.Message, FastLoadingControls.PleaseWaitForm.Exception);
			}
		}

		void btnSelectDir_Click(object sender, EventArgs e)
		{
            // The using statement's body is the if statement, so the dialog is disposed after the
            // chosen path is copied.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())

			if (dialog.ShowDialog() == DialogResult.OK)
				tbTmpDir.Text = dialog.SelectedPath;
		}

		void cbMachine_DropDown(object sender, EventArgs e)
		{
			EvteToType1BackupSetConfig config = getConfig();
			string[] machines = null;
			// The variable stays null if the remote call throws, so the old item list is kept; an
			// empty array clears it.
			PleaseWaitForm.ExecuteDelegate execute = delegate() { machines = RemoteServices.Instance.BackupSets.EvteToType1GetMachines(config); };
			FastLoadingControls.PleaseWaitForm.SetParent(Parent);
			FastLoadingControls.PleaseWaitForm.ShowDialog(execute);
			hideError();

			if (machines != null)
			{
				cbMachine.Items.Clear();
				foreach (string machine in machines)
					cbMachine.Items.Add(machine);
			}

			if (FastLoadingControls.PleaseWaitForm.Exception != null)
				showError(String.Format(AppResources.SRVERROR, FastLoadingControls.PleaseWaitForm.Exception.Message));

			cbMachine.Focus();
		}

		#endregion

        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
	}
}
