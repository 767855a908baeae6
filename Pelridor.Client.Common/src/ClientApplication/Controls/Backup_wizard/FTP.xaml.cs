/*
 * Backup wizard page for FTP settings. Its only working code is the constructor, which loads the
 * XAML and places a WinForms numeric input in the port host. Each override has an empty body,
 * except ValidateControl, which returns false.
 */
using Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls;
using System.Windows;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for FTP.xaml
    /// </summary>
    public partial class FTP : BackupWizardControl
    {
        public FTP()
        {
            InitializeComponent();
            // The input is created in code and assigned as the host's Child, so it only appears
            // after InitializeComponent has created wpfNumericUpDownPort.
            WFNumericUpDown wfNumericUpDownPort = new WFNumericUpDown();
            this.wpfNumericUpDownPort.Child = wfNumericUpDownPort;
        }

        public override void SetBackupSet(Common.Entities.BackupSet value)
        {
        }

        public override void UpdateBackuSet()
        {
        }

        public override bool ValidateControl()
        {
            return false;
        }

        public override void Clear()
        {
        }

        public override void SetType(Common.Entities.BackupSet.BackupType value)
        {
        }

        public void EnableVSSAndHiddenFiles()
        {
        }
    }
}
