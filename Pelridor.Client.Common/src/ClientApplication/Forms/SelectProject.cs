namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;

    /// <summary>
    /// Lets the user pick one of the projects (briefcase projects are not offered).
    /// </summary>
    public class SelectProject : SimpleDialog
    {
        private readonly ListBox projectsListBox = new ListBox();

        public SelectProject()
            : base(AppResources.SelectProjectFormTitleFormat)
        {
            projectsListBox.Width = 320;
            projectsListBox.DisplayMember = "Name";
            foreach (BackupSet backupSet in RemoteServices.Instance.BackupSets.GetBackupSets())
            {
                if (string.IsNullOrEmpty(backupSet.BriefcasePath))
                {
                    projectsListBox.Items.Add(backupSet);
                }
            }
            AddRow(projectsListBox);
            AddOkCancel();
        }

        public Guid SelectedBackupId
        {
            get { return projectsListBox.SelectedItem == null ? Guid.Empty : ((BackupSet)projectsListBox.SelectedItem).Id; }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.OK && projectsListBox.SelectedItem == null)
            {
                MessageBox.Show(AppResources.NOSELECTEDPROJECTS, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            base.OnClosing(e);
        }
    }
}
