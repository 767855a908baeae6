using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms
{
	partial class LoadSyncInfoForm
	{
		private IContainer components;
		private Panel panelWithProgressBar;
		private ProgressBar progressBar1;
		private Label labelText;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadSyncInfoForm));
			panelWithProgressBar = new Panel();
			labelText = new Label();
			progressBar1 = new ProgressBar();
			panelWithProgressBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelWithProgressBar
			// 
			panelWithProgressBar.BorderStyle = BorderStyle.FixedSingle;
			panelWithProgressBar.Controls.Add(labelText);
			panelWithProgressBar.Controls.Add(progressBar1);
			resources.ApplyResources(panelWithProgressBar, "panelWithProgressBar");
			panelWithProgressBar.Name = "panelWithProgressBar";
			// 
			// labelText
			// 
			resources.ApplyResources(labelText, "labelText");
			labelText.Name = "labelText";
			// 
			// progressBar1
			// 
			resources.ApplyResources(progressBar1, "progressBar1");
			progressBar1.MarqueeAnimationSpeed = 30;
			progressBar1.Name = "progressBar1";
			progressBar1.Style = ProgressBarStyle.Marquee;
			// 
			// LoadSyncInfoForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(239, 243, 250);
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(panelWithProgressBar);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoadSyncInfoForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.Shown += new System.EventHandler(LoadSyncInfoForm_Shown);
			panelWithProgressBar.ResumeLayout(false);
			panelWithProgressBar.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
