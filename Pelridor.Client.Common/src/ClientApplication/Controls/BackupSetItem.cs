namespace Pelridor.Client.ClientApplication.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Pelridor.Client.Common;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;

    /// <summary>
    /// One row of the project list: a selection box, the project's name, type, last and next run,
    /// and pause/resume, edit and delete links that hand the project to the list's handlers.
    /// </summary>
    public class BackupSetItem : UserControl
    {
        public event ActivateBackupSetDelegate ActivateBackupSet;
        public event ModifyBackupSetDelegate ModifyBackupSet;
        public event DeleteBackupSetDelegate DeleteBackupSet;

        private readonly CheckBox selectCheckBox = new CheckBox();
        private readonly Label infoLabel = new Label();
        private readonly LinkLabel activateLink = new LinkLabel();
        private readonly LinkLabel editLink = new LinkLabel();
        private readonly LinkLabel deleteLink = new LinkLabel();
        private BackupSet backupSet;

        public BackupSetItem()
        {
            Height = 48;
            selectCheckBox.SetBounds(8, 4, 400, 20);
            infoLabel.SetBounds(26, 24, 400, 20);
            activateLink.SetBounds(420, 4, 90, 20);
            editLink.SetBounds(520, 4, 90, 20);
            deleteLink.SetBounds(620, 4, 90, 20);
            editLink.Text = AppResources.Edit;
            deleteLink.Text = AppResources.DELETE;
            activateLink.LinkClicked += delegate { if (ActivateBackupSet != null && backupSet != null) { ActivateBackupSet(backupSet); refresh(); } };
            editLink.LinkClicked += delegate { if (ModifyBackupSet != null && backupSet != null) ModifyBackupSet(backupSet, 0); };
            deleteLink.LinkClicked += delegate { if (DeleteBackupSet != null && backupSet != null) DeleteBackupSet(backupSet); };
            Controls.AddRange(new Control[] { selectCheckBox, infoLabel, activateLink, editLink, deleteLink });
        }

        public bool IsSelected
        {
            get { return selectCheckBox.Checked; }
        }

        public BackupSet BackupSet
        {
            get { return backupSet; }
            set
            {
                backupSet = value;
                refresh();
            }
        }

        private void refresh()
        {
            if (backupSet == null)
            {
                return;
            }
            selectCheckBox.Text = backupSet.Name;
            selectCheckBox.ForeColor = backupSet.Active ? ForeColor : Color.Gray;
            infoLabel.Text = string.Format("{0}   {1}   {2}",
                BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType),
                backupSet.LastRun.HasValue ? backupSet.LastRun.Value.ToLocalTime().ToString("g") : "-",
                backupSet.NextPlannedRun.HasValue ? backupSet.NextPlannedRun.Value.ToLocalTime().ToString("g") : "-");
            activateLink.Text = backupSet.Active ? AppResources.BackupPause : AppResources.BackupResume;
        }
    }
}
