/*
 * A top-most countdown dialog for a pending shutdown. A one-second timer asks the remote service
 * for the shutdown time and shows the minutes and seconds left. The stop button cancels the
 * shutdown remotely, clears both cached shutdown flags and disposes the dialog.
 */
using System;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.GlobalSettings;
namespace Pelridor.Client.ClientApplication.Forms
{
	public class ShutDown : Form
	{
		private System.ComponentModel.IContainer components;
		private Label backupName;
		private PictureBox pictureBox1;
		private Button stopButton;
		private Label timerLabel;
		private System.Windows.Forms.Timer timer1;
		public ShutDown()
		{
			this.InitializeComponent();
			this.Text = string.Format(Pelridor.Properties.AppResources.ShutDownFormTitleFormat, BrandParameters.ProductName);
			base.Icon = BrandIcons.Main;
		}
		private void stopButton_Click(object sender, EventArgs e)
		{
			// The shutdown is cancelled remotely first, then both cache flags are cleared so other
			// code sees neither a pending shutdown nor an open window.
			RemoteServices.Instance.Others.ShutdownStop();
			Cache.Instance.ShutdownNeed = false;
			Cache.Instance.ShutdownWindow = false;
			base.Dispose();
		}
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The target time is fetched again on every tick, so a time moved on the service side
			// shows up within a second.
			DateTime? dateTime = RemoteServices.Instance.Others.ShutdownNeed();
			DateTime dateTime2 = DateTime.Now;
			// A missing time or one already reached shows 00:00 instead of a negative span.
			if (dateTime == null || dateTime2 >= dateTime)
			{
				this.timerLabel.Text = "00:00";
				return;
			}
			TimeSpan timeSpan = dateTime.Value - dateTime2;
			// Hours are dropped, so a wait of 1 h 5 min 7 s displays 05:07.
			this.timerLabel.Text = timeSpan.Minutes.ToString("00") + ":" + timeSpan.Seconds.ToString("00");
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ShutDown));
			this.backupName = new Label();
			this.pictureBox1 = new PictureBox();
			this.stopButton = new Button();
			this.timerLabel = new Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.backupName, "backupName");
			this.backupName.BackColor = System.Drawing.Color.Transparent;
			this.backupName.ForeColor = System.Drawing.Color.Black;
			this.backupName.Name = "backupName";
			this.pictureBox1.Image = Pelridor.Properties.AppResources.Shutdown21;
			componentResourceManager.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.stopButton, "stopButton");
			this.stopButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stopButton.DialogResult = DialogResult.OK;
			this.stopButton.Name = "stopButton";
			this.stopButton.UseVisualStyleBackColor = true;
			this.stopButton.Click += new EventHandler(this.stopButton_Click);
			componentResourceManager.ApplyResources(this.timerLabel, "timerLabel");
			this.timerLabel.ForeColor = System.Drawing.Color.Gray;
			this.timerLabel.Name = "timerLabel";
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			base.Controls.Add(this.timerLabel);
			base.Controls.Add(this.stopButton);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.backupName);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "ShutDown";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
