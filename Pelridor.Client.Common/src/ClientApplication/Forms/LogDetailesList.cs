/*
 * Lists per-file error details in a modal window. One overload fills it from log detail entries
 * with error, path, code, time and message. The other fills it from a restore job's file
 * exceptions with message and source. Each overload appends rows to listViewFile and then blocks
 * in the base modal ShowDialog. Ctrl+C in the list copies the headers and rows to the clipboard as
 * tab-separated text.
 */
using System;
using System.Windows.Forms;
using System.Text;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Remote;

namespace Pelridor.Client.ClientApplication.Forms
{
	using Properties = Pelridor.Properties;
	public partial class LogDetailesList : Form
	{
		public LogDetailesList()
		{
			InitializeComponent();
			Utils.BrendButton(flatButtonOk);
			Text = string.Format(Properties.AppResources.LogDetails, (GlobalSettings.BrandParameters.ProductName));
			Icon = GlobalSettings.BrandIcons.Main;
			pictureBoxLogo.Image = GlobalSettings.BrandImages.LoginLogo;
		}
		
		public void ShowDialog(LogDetailesEntry[] logs)
		{
			foreach (LogDetailesEntry entry in logs)
			{
				ListViewItem lvi = new ListViewItem();
				lvi.Text = entry.Error;
				lvi.SubItems.Add(entry.Path);
				lvi.SubItems.Add(entry.ErrorCode);
				// "T" is the current culture's long time pattern, so only the time of day appears,
				// with no date.
				lvi.SubItems.Add(entry.CreationDate.ToString("T"));
				lvi.SubItems.Add(entry.Message);
				listViewFile.Items.Add(lvi);
			}
			ShowDialog();
		} 
		
		public void ShowDialog(RestoreJob job)
		{
			foreach (Exception entry in job.FileError)
			{
				var lvi = new ListViewItem();
				lvi.Text = entry.Message;
				lvi.SubItems.Add(entry.Source ?? "");
				listViewFile.Items.Add(lvi);
			}
			ShowDialog();
		}

		public void CopyListViewToClipboard(ListView lv)
		{
			StringBuilder buff = new StringBuilder();
			for (int i = 0; i < lv.Columns.Count; i++)
			{
				buff.Append(lv.Columns[i].Text); buff.Append("\t");
			}
			// Every header and cell is followed by a tab, so each line ends with a tab before its
			// newline.
			buff.Append("\n");
			for (int j = 0; j < lv.Items.Count; j++)
			{
				for (int k = 0; k < lv.Columns.Count; k++)
				{
					buff.Append(k < lv.Items[j].SubItems.Count ? lv.Items[j].SubItems[k].Text : "");
					buff.Append("\t");
				}
				buff.Append("\n");
			}
			Clipboard.SetText(buff.ToString());
		}

		private void listViewFile_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.C)
			{
				CopyListViewToClipboard(listViewFile);
				// Marks the keystroke as handled so the list gets no further processing of it.
				e.SuppressKeyPress = true;
			}
		}
	}
}
