/*
 * Code-behind for the Firebird connection page, whose grid lays out the port, user, password and
 * database fields; it joins the wizard by overriding the BackupWizardControl members.
 */
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public partial class Firebird
    {
        public Firebird()
        {
            // Creates the named XAML controls; code that reads textBoxPort or the other fields
            // must run after this call.
            InitializeComponent();
        }

        public override void SetBackupSet(BackupSet value)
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
