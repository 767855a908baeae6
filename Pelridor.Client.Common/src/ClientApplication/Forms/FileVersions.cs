namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Common.Functionality.Description;
    using Pelridor.Properties;
    using NLog;

    /// <summary>
    /// Lists the stored versions of a file (each can be deleted after a question), or the backup
    /// points of a Hyper-V machine or system state. IsEmpty tells the caller no version is left.
    /// </summary>
    public class FileVersions : SimpleDialog
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public enum ModeVersionInfo
        {
            File,
            HyperV,
            SystemState
        }

        private readonly ListView versionsListView = new ListView();

        public bool IsEmpty
        {
            get { return versionsListView.Items.Count == 0; }
        }

        private FileVersions(string path)
            : base(AppResources.FileVersionsFormTitleFormat)
        {
            AddLabel(path);
            versionsListView.View = View.Details;
            versionsListView.FullRowSelect = true;
            versionsListView.SetBounds(0, 0, 420, 240);
            versionsListView.Columns.Add(AppResources.Versions, 200);
            versionsListView.Columns.Add("", 200);
            AddRow(versionsListView);
            AddButton(AppResources.TEXT_OK, DialogResult.OK);
        }

        public FileVersions(IVersionInfo[] versions, ClientFileInfo clientFile)
            : this(clientFile.Path)
        {
            foreach (IVersionInfo version in versions)
            {
                ListViewItem item = new ListViewItem(version.VersionCreationDate.ToLocalTime().ToString("G"));
                item.SubItems.Add(Utils.SizeToHumanReadable(version.Size));
                item.Tag = version;
                versionsListView.Items.Add(item);
            }
            AddButton(AppResources.DELETE, DialogResult.None).Click += deleteButton_Click;
        }

        public FileVersions(TaskInfo[] tasks, string path, string hostName, ModeVersionInfo mode)
            : this(path)
        {
            foreach (TaskInfo task in tasks)
            {
                ListViewItem item = new ListViewItem(task.CreationDateUTC.ToLocalTime().ToString("G"));
                item.SubItems.Add(task.TaskID.ToString());
                item.Tag = task;
                versionsListView.Items.Add(item);
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (versionsListView.SelectedItems.Count == 0 ||
                MessageBox.Show(AppResources.Q_DELETE_VERSION, AppResources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            ListViewItem item = versionsListView.SelectedItems[0];
            try
            {
                RemoteServices.Instance.BackupSets.DeleteFileVersion((IVersionInfo)item.Tag);
                versionsListView.Items.Remove(item);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("DeleteFileVersion", ex);
                MessageBox.Show(ex.Message, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
