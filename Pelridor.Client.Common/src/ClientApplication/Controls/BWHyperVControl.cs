namespace Pelridor.Client.ClientApplication.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;
    using NLog;

    /// <summary>
    /// Backup wizard page of a Hyper-V project: the host's virtual machines (read with the wizard's
    /// impersonation credentials when enabled) to check for backup.
    /// </summary>
    public class BWHyperVControl : BackupWizardControl
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private readonly CheckedListBox machinesListBox = new CheckedListBox();
        private readonly Label errorLabel = new Label();
        private List<string> guids = new List<string>();
        private BackupSet backupSet;

        public BWHyperVControl()
        {
            machinesListBox.Dock = DockStyle.Fill;
            machinesListBox.CheckOnClick = true;
            errorLabel.Dock = DockStyle.Bottom;
            errorLabel.ForeColor = System.Drawing.Color.Red;
            Controls.Add(machinesListBox);
            Controls.Add(errorLabel);
        }

        public override void SetBackupSet(BackupSet value)
        {
            backupSet = value;
            machinesListBox.Items.Clear();
            guids = new List<string>();
            try
            {
                string login = "";
                string password = "";
                if (BackupWizzard.Instance != null && BackupWizzard.Instance.impersonationEnabled.Checked)
                {
                    login = BackupWizzard.Instance.impersonationUser.Text;
                    password = BackupWizzard.Instance.impersonationPassword.Text;
                }
                List<string>[] machines = RemoteServices.Instance.BackupSets.GetVMNamesHyperV(login, password);
                guids = machines[1];
                List<string> selected = backupSet != null && backupSet.HyperVBackup != null ? backupSet.HyperVBackup.VirtualMachineGuid : null;
                for (int i = 0; i < machines[0].Count; i++)
                {
                    machinesListBox.Items.Add(machines[0][i], selected != null && selected.Contains(guids[i]));
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("GetVMNamesHyperV", ex);
                errorLabel.Text = ex.Message;
            }
        }

        public override void UpdateBackupSet()
        {
            HyperV hyperV = backupSet.HyperVBackup ?? new HyperV();
            hyperV.VirtualMachineName = new List<string>();
            hyperV.VirtualMachineGuid = new List<string>();
            foreach (int index in machinesListBox.CheckedIndices)
            {
                hyperV.VirtualMachineName.Add((string)machinesListBox.Items[index]);
                hyperV.VirtualMachineGuid.Add(guids[index]);
            }
            backupSet.HyperVBackup = hyperV;
        }

        public override bool ValidateControl()
        {
            if (machinesListBox.CheckedItems.Count == 0)
            {
                errorLabel.Text = AppResources.VMNOSELECTED;
                return false;
            }
            return true;
        }

        public override void Clear()
        {
            machinesListBox.Items.Clear();
            errorLabel.Text = "";
        }
    }
}
