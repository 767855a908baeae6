/*
 * Fetches log entries from the remote service for a period ending now and lists them filtered by
 * type and coloured by severity. Choosing a period starts a BackgroundWorker fetch, which switches
 * to the UI thread through Invoke to set the wait cursor and, after the call returns, to fill the
 * list and restore the cursor. Choosing a type only re-filters the cached array. The cache and the
 * two date fields are shared by both threads, and the dates must be set before the worker starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.LogDB;
using Pelridor.Properties;
using System.Drawing;
using Pelridor.Client.GlobalSettings;
using LogDB = Pelridor.Client.Common.LogDB;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class LogsView : UserControlExt
    {
        /// <summary>
        /// Last array returned by the service, written on the worker thread and read by FillList on
        /// the UI thread; null until the first fetch completes.
        /// </summary>
        LogDB.LogEntry[] logEntries;

        /// <summary>
        /// Period bounds handed to the worker, which sends them to the service as tick counts.
        /// </summary>
        DateTime dateFromBackgroundWorker, dateToBackgroundWorker;

        public LogsView()
        {
            InitializeComponent();

            titleLabel.ForeColor = BrandImages.TekstLabel;

            Utils.BrendButton(flatButtonCleanLogs);
            Utils.BrendButton(flatButtonDetails);
            // This raises typeSelector_SelectedIndexChanged; with no entries cached yet, FillList
            // only clears the list.
            typeSelector.SelectedIndex = 0;
        }
        protected override void OnLoad(EventArgs e)
        {
            // The main form's flag pre-selects type index 3 and is reset at once, so it applies to
            // one load only.
            if (((MainFormInterface)App.mainForm).GetShowErrorLogs())
            { 
                typeSelector.SelectedIndex = 3;
                ((MainFormInterface)App.mainForm).SetShowErrorLogs(false);
            }
            // The combo box starts with no selection, so this change raises
            // mothSelector_SelectedIndexChanged, which starts the first fetch.
            monthSelector.SelectedIndex = 0;
            base.OnLoad(e);
        }

        public void setSohoColor()
        {
            panel7.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            logsList.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            panel3.BackColor = System.Drawing.Color.FromArgb(239, 243, 250); 
            // panel9 holds the title label and picture box.
            panel9.Visible = false;
        }
        public void LoadAndParseData()
        {
            // Index 0, or any index not matched below, means 1 day; 1, 2, 3 and 4 mean 7, 14, 30
            // and 60. For example, index 3 gives the range from thirty days before now up to now.
            int intervalDays = 1;
            if (monthSelector.SelectedIndex == 1)
            {
                intervalDays = 7;
            }
            if (monthSelector.SelectedIndex == 2)
            {
                intervalDays = 14;
            }
            if (monthSelector.SelectedIndex == 3)
            {
                intervalDays = 30;
            }
            if (monthSelector.SelectedIndex == 4)
            {
                intervalDays = 60;
            }

            DateTime dateFrom=DateTime.Now.AddDays(-intervalDays), dateTo = DateTime.Now;
            dateFromBackgroundWorker = dateFrom;
            dateToBackgroundWorker = dateTo;

            // A call made while a fetch runs starts nothing new; the running worker sees the newer
            // bounds in the fields above and fetches again.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            
        }

        // EVENT HANDLERS ================================================================================================
        // ===============================================================================================================
        // EVENT HANDLERS ================================================================================================
        // ===============================================================================================================

        private void typeSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works on the cached entries only; no service call is made.
            FillList();
        }

        private void mothSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndParseData();
        }

        private void FillList()
        {
            // Clearing before the null check means an empty cache leaves an empty list rather than
            // old rows.
            logsList.Items.Clear();
            logsList.Refresh();
            if (logEntries == null)
                return;
            List<ListViewItem> items = new List<ListViewItem>();
            foreach (LogDB.LogEntry log in logEntries)
            {
                // Index 0 keeps every entry; 1, 2 and 3 keep Info, Warning and Error.
                if (typeSelector.SelectedIndex == 0
                   || (log.EntryType == LogDB.LogEntryType.Info && typeSelector.SelectedIndex == 1)
                   || (log.EntryType == LogDB.LogEntryType.Warning && typeSelector.SelectedIndex == 2)
                   || (log.EntryType == LogDB.LogEntryType.Error && typeSelector.SelectedIndex == 3))
                {
                    ListViewItem it = new ListViewItem();
                    it.Text = log.CreationDate.ToString("yyyy-MM-dd");
                    // The entry rides in Tag so the selection and details handlers can read it
                    // back.
                    it.Tag = log;
                    it.SubItems.Add(log.CreationDate.ToString("T"));
                    it.SubItems.Add(log.Title);
                    it.SubItems.Add(log.ErrorCode);

                    if (log.EntryType == LogDB.LogEntryType.Info)
                    {
                        it.ForeColor = Color.Green;
                    }
                    else if (log.EntryType == LogDB.LogEntryType.Warning)
                    {
                        it.ForeColor = Color.Orange;
                    }
                    else
                    {
                        // Every type other than Info or Warning is shown red.
                        it.ForeColor = Color.Red;
                    }
                    items.Add(it);
                }
            }
            logsList.Items.AddRange(items.ToArray());
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            DialogResult result = (MessageBox.Show(Pelridor.Properties.AppResources.CLEARLOGS, Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning));

            if (result == DialogResult.Yes)
            {
                // Runs on the UI thread, then reloads the currently chosen period.
                RemoteServices.Instance.Others.ClearLogs();
                LoadAndParseData();
            }
         
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so control changes go through Invoke, which waits
            // until the UI thread has run the delegate.
            Invoke(new MethodInvoker(delegate()
            {
                Cursor = Cursors.WaitCursor;
            }));

            // If this call throws, the cursor is restored and the error is shown. If the bounds
            // changed while the call ran, the newer period is fetched before the list is refilled.
            bool again;
            do
            {
                DateTime periodFrom = dateFromBackgroundWorker, periodTo = dateToBackgroundWorker;
                LogDB.LogEntry[] fetched;
                try
                {
                    fetched = RemoteServices.Instance.Others.GetLogs(periodFrom.Ticks, periodTo.Ticks);
                }
                catch (Exception ex)
                {
                    Invoke(new MethodInvoker(delegate()
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(ex.Message, Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                again = false;
                Invoke(new MethodInvoker(delegate()
                {
                    if (periodFrom != dateFromBackgroundWorker || periodTo != dateToBackgroundWorker)
                    {
                        again = true;
                        return;
                    }
                    logEntries = fetched;

                    FillList();
                
                    Cursor = Cursors.Default;
                }));
            } while (again);
        }

        private void flatButtonDetails_Click(object sender, EventArgs e)
        {
            if (logsList.SelectedItems.Count == 0)
                return;
            // MultiSelect is off, so index 0 is the only selected item.
            LogDB.LogEntry log = (LogDB.LogEntry)logsList.SelectedItems[0].Tag;

            // Entries with an empty message open no dialog, matching the rule that hides the
            // details button.
            if (!string.IsNullOrEmpty(log.Message))
            {
                using (LogDetails detailsForm = new LogDetails())
                {
                    detailsForm.ShowDialog(log);
                }
            }
        

        }

        private void logsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reusing the button handler keeps the same selection and empty-message checks for
            // double-clicks.
            flatButtonDetails_Click(sender, e);
        }

        private void logsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The details button is visible only while the selected entry has a non-empty message.
            if (logsList.SelectedItems.Count == 0)
            {
                flatButtonDetails.Visible = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(((LogEntry)logsList.SelectedItems[0].Tag).Message))
                {
                    flatButtonDetails.Visible = true;
                }
                else
                {
                    flatButtonDetails.Visible = false; 
                }
            }
        }


    }
}
