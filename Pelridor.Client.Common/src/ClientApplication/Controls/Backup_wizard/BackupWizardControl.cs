/*
 * Base of the WPF backup wizard pages. Each page loads a BackupSet, writes its edits back to it,
 * validates its input, clears itself and is told the backup type it edits.
 */
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public abstract class BackupWizardControl : System.Windows.Controls.UserControl
    {
        public abstract void SetBackupSet(BackupSet value);

        public abstract void UpdateBackuSet();

        public abstract bool ValidateControl();

        public abstract void Clear();

        /// <summary>
        /// A page that edits every backup type alike (the schedule) keeps this empty default.
        /// </summary>
        public virtual void SetType(BackupSet.BackupType value)
        {
        }
    }
}
