/*
 * Shows a borderless window, hidden from the taskbar, with a marquee bar and the given caption
 * followed by an ellipsis.
 */
using System;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms
{
	public partial class LoadSyncInfoForm : Form 
	{
		public LoadSyncInfoForm(string titleText)
		{
			InitializeComponent();
			this.Icon = GlobalSettings.BrandIcons.Main;
			labelText.Text = titleText + "...";
		}

		private void LoadSyncInfoForm_Shown(object sender, EventArgs e)
		{
			// Processes queued window messages, including paint, once the form first appears.
			Application.DoEvents();
		}	
	}
}
