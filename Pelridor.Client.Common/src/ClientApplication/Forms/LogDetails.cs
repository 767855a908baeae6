/*
 * Shows one log entry's title and message in a modal window. It then fetches that entry's per-file
 * details from the server on a background worker, which starts when the window is shown.
 * ShowDialog stores the entry that the worker reads, so the entry is set before the form appears.
 * The fetched array is kept in a field for the link label's click handler. The label becomes
 * visible only when at least one detail comes back, and clicking it opens LogDetailesList with
 * those entries.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.LogDB;
using Pelridor.Common.Runtime;

namespace Pelridor.Client.ClientApplication.Forms
{
	using Properties = Pelridor.Properties;
	public partial class LogDetails : Form
	{
		private LogEntry logEntry;

		private LogDetailesEntry[] logDetailesEntries;

		public LogDetails()
		{
			InitializeComponent();
			Utils.BrendButton(flatButtonOk);
			labelList.ForeColor = GlobalSettings.BrandImages.LinkTekst;
			Text = string.Format(Properties.AppResources.LogDetails, (GlobalSettings.BrandParameters.ProductName));
			Icon = GlobalSettings.BrandIcons.Main;
			pictureBoxLogo.Image = GlobalSettings.BrandImages.LoginLogo;
		}

		public void ShowDialog(LogEntry logEntry)
		{
			this.logEntry = logEntry;
			labelTitle.Text = logEntry.Title;
            if (RuntimeInfo.IsMonoRuntime)
            {
                labelMessage.Text = RemoveWhitespace(logEntry.Message);
            }
            else
            {
                labelMessage.Text = logEntry.Message;
            }

			ShowDialog();
		}

        /// <summary>
        /// RichTextbox in mono does not recognise '\t' characters correct
        /// </summary>
        private static string RemoveWhitespace(string input)
        {
            StringBuilder strBuilder = new StringBuilder(input.Length);

            // Drops every tab and adds a space after each colon, so "Path:\tC" becomes "Path: C".
            for (int i = 0; i < input.Length; i++)
            {
                if (!input[i].Equals('\t'))
                {
                    strBuilder.Append(input[i]);

                    if (input[i].Equals(':'))
                    {
                        strBuilder.Append(' ');
                    }
                }
            }
            return strBuilder.ToString();
        }

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// DoWork runs off the UI thread, so changes to the cursor and the label go through
			// Invoke.
			this.Invoke(new MethodInvoker(delegate
					{
						Cursor = Cursors.WaitCursor; 
					}));

			try
			{
				logDetailesEntries = RemoteServices.Instance.Others.GetLogDetailes(logEntry.Id);
			}
			catch (Exception ex)
			{
				this.Invoke(new MethodInvoker(delegate
				{
					Cursor = Cursors.Default;
					MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}));
				return;
			}
			this.Invoke(new MethodInvoker(delegate
			{
				if (logDetailesEntries.Length>0)
				{
					labelList.Visible = true;
				}
				Cursor = Cursors.Default;
			}));

		}

		private void labelList_Click(object sender, EventArgs e)
		{
			using (LogDetailesList logDetailesList = new LogDetailesList())
			{
				logDetailesList.ShowDialog(logDetailesEntries);
			}
		}

		private void LogDetails_Shown(object sender, EventArgs e)
		{
			backgroundWorker1.RunWorkerAsync();
		}	
	}
}
