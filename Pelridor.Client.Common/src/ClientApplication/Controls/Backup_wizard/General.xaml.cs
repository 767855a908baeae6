/*
 * Wizard page that stacks the schedule editor above a panel hosting the page for the chosen backup
 * type. A caller supplies that page through SetBWControl; SetBackupSet then stores the set and
 * forwards it to the schedule before the inner page, and UpdateBackuSet pushes edits back in the
 * same order.
 */
using System.Windows;
using System.Windows.Controls;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public partial class General
    {
        public bool isModified;
        private BackupSet _backupSet;
        private BackupSet.BackupType _backupType;

        public General()
        {
            InitializeComponent();
        }

        public void SetBWControl(BackupWizardControl bwControl)
        {
            // Each call adds another child rather than replacing one, and LastChildFill makes the
            // last one added take the remaining space.
            dockPanelContent.Children.Add(bwControl);
            bwControl.VerticalAlignment = VerticalAlignment.Stretch;
            bwControl.HorizontalAlignment = HorizontalAlignment.Stretch;
        }

        public override void SetBackupSet(BackupSet value)
        {
            _backupSet = value;

            bwSchedule.SetBackupSet(value);

            SetBackupSetInnerControl();
        }

        public override void UpdateBackuSet()
        {

            bwSchedule.UpdateBackuSet();
            UpdateBackupSetInInnerControl();
        }

        private void UpdateBackupSetInInnerControl()
        {

        }

        private void SetBackupSetInnerControl()
        {

        }

        public override bool ValidateControl()
        {
            // The non-short-circuit | runs all three checks even when an earlier one fails.
            if (!IsBackupNameValid() | !IsScheduleValid() | !IsInnerControlValid())
                return false;

            return true;
        }

        public override void Clear()
        {

        }

        public override void SetType(BackupSet.BackupType value)
        {
            _backupType = value;
        }

        public bool IsBackupNameValid()
        {
            return false;
        }

        public bool IsScheduleValid()
        {
            return false;
        }

        public bool IsInnerControlValid()
        {
            return false;
        }
    }
}
