/*
 * A backup wizard page that loads its XAML layout, then hosts a FileBrowser2 control inside
 * wfHostFileBrowser. Its BackupWizardControl overrides hold no state, and ValidateControl returns
 * false for any input.
 */
using Pelridor.Client.Common.Entities;
using System.Windows;
using System.Windows.Controls;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public partial class LocalData : BackupWizardControl
    {

        public LocalData()
        {
            InitializeComponent();

            FileBrowser2 fb = new FileBrowser2();
            // The host field exists only after InitializeComponent has run, so the child cannot be
            // attached any earlier.
            this.wfHostFileBrowser.Child = fb;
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

        public override void SetType(BackupSet.BackupType value)
        {
           
        }

        public void EnableVSSAndHiddenFiles()
        {

        }
    }
}
