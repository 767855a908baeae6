namespace Pelridor.Client.ClientApplication.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;
    using NLog;

    /// <summary>
    /// The main window's start page: the account status message, the projects' summary (how many,
    /// which runs next) and the briefcase state.
    /// </summary>
    public class StartView : UserControl
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public enum MessageStatus
        {
            Ok,
            ErrorDisconect,
            WarmingSpace,
            ErrorSpace,
            ErrorLicenceDay,
            ErrorSpaceSend,
            ReadOnly,
            WarmingLicenceDay
        }

        public enum DisplayBrifcase
        {
            off,
            Synhronizing,
            Synhronized
        }

        private static readonly Color errorColor = Color.FromArgb(236, 35, 39);
        private static readonly Color warningColor = Color.FromArgb(255, 102, 0);

        private readonly Label statusLabel = new Label();
        private readonly Label backupSetsLabel = new Label();
        private readonly Label briefcaseLabel = new Label();
        private DateTime lastStateChange = DateTime.MinValue;
        private bool disconnected;

        public StartView()
        {
            foreach (Label label in new[] { briefcaseLabel, backupSetsLabel, statusLabel })
            {
                label.Dock = DockStyle.Top;
                label.Height = 40;
                label.Padding = new Padding(16, 8, 16, 0);
                Controls.Add(label);
            }
            statusLabel.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            Dock = DockStyle.Fill;
        }

        public void SetStatus(MessageStatus status)
        {
            SetStatus(status, 0);
        }

        public void SetStatus(MessageStatus status, double day)
        {
            if (disconnected && status != MessageStatus.ErrorDisconect)
            {
                return;
            }
            switch (status)
            {
                case MessageStatus.Ok:
                    show(Color.Green, AppResources.STATUSOK);
                    break;
                case MessageStatus.ErrorDisconect:
                    show(errorColor, AppResources.STATUSDISCONECT);
                    break;
                case MessageStatus.WarmingSpace:
                    show(warningColor, AppResources.STATUSWARMINGSPACE);
                    break;
                case MessageStatus.ErrorSpace:
                    show(errorColor, AppResources.STATUSERRORSPACE);
                    break;
                case MessageStatus.ErrorLicenceDay:
                    show(errorColor, AppResources.STATUSERRORLICENCEDAY);
                    break;
                case MessageStatus.ErrorSpaceSend:
                    show(errorColor, AppResources.STATUSERRORSPACESEND);
                    break;
                case MessageStatus.ReadOnly:
                    show(warningColor, AppResources.STATUSREADONLY);
                    break;
                case MessageStatus.WarmingLicenceDay:
                    show(warningColor, string.Format(AppResources.STATUSWARMINGLICENCEDAY, (int)day));
                    break;
            }
        }

        private void show(Color color, string text)
        {
            statusLabel.ForeColor = color;
            statusLabel.Text = text;
        }

        public void isDisconect(bool value)
        {
            disconnected = value;
            if (value)
            {
                show(errorColor, AppResources.STATUSDISCONECT);
            }
        }

        /// <summary>
        /// Makes the next DisplayBackupSetsInfo read the projects again.
        /// </summary>
        public void ResetRefresh()
        {
            lastStateChange = DateTime.MinValue;
        }

        /// <summary>
        /// Reads the projects again only when the backup job's state changed since the last read.
        /// </summary>
        public void DisplayBackupSetsInfo()
        {
            BackupJob job = Cache.Instance.BackupJob;
            if (job != null && job.LastStateChange == lastStateChange)
            {
                return;
            }
            try
            {
                BackupSet[] backupSets = RemoteServices.Instance.BackupSets.GetBackupSets();
                BackupSet next = RemoteServices.Instance.BackupSets.GetFirstToRunBackupSet();
                string nextText = next == null || !next.NextPlannedRun.HasValue
                    ? "-"
                    : string.Format("{0} ({1:g})", next.Name, next.NextPlannedRun.Value.ToLocalTime());
                backupSetsLabel.Text = string.Format("{0}: {1}   {2}: {3}", AppResources.ProjectNameGlobal, backupSets.Length, AppResources.NEXT, nextText);
                if (job != null)
                {
                    lastStateChange = job.LastStateChange;
                }
            }
            catch (Exception exception)
            {
                nlogger.ErrorException("DisplayBackupSetsInfo", exception);
            }
        }

        public void DisplayBrifcaseStatus(bool isSynchronizationEnabled)
        {
            if (!isSynchronizationEnabled)
            {
                briefcaseLabel.Text = AppResources.BRIFCASE_PAUSE;
            }
        }

        public void DisplayBrifcaseInfo(DisplayBrifcase state)
        {
            switch (state)
            {
                case DisplayBrifcase.off:
                    briefcaseLabel.Text = AppResources.BRIFCASE_OFF;
                    break;
                case DisplayBrifcase.Synhronizing:
                    briefcaseLabel.Text = AppResources.BRIFCASE_STATUS_SYNCHRONIZATION;
                    break;
                case DisplayBrifcase.Synhronized:
                    briefcaseLabel.Text = AppResources.BRIFCASE_STATUS_FINISH;
                    break;
            }
        }
    }
}
