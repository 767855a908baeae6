using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Controls;

namespace Pelridor.Client.ClientApplication.Forms
{
	using Properties = Pelridor.Properties;
	partial class LogDetails
	{
		private IContainer components;
		private Panel panelSummary;
		private Panel panel10;
		private Panel panel3;
		private Panel panel1;
		private PictureBox pictureBoxLogo;
		private Label backupName;
		private Panel panel11;
		private Label labelTitle;
		private FlatButton flatButtonOk;
		private Label labelList;
		private BackgroundWorker backgroundWorker1;
		private RichTextBox labelMessage;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LogDetails));
			panelSummary = new Panel();
			labelMessage = new RichTextBox();
			labelList = new Label();
			labelTitle = new Label();
			panel10 = new Panel();
			panel3 = new Panel();
			panel1 = new Panel();
			pictureBoxLogo = new PictureBox();
			backupName = new Label();
			panel11 = new Panel();
			flatButtonOk = new FlatButton();
			backgroundWorker1 = new BackgroundWorker();
			panelSummary.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBoxLogo).BeginInit();
			panel11.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSummary
			// 
			panelSummary.BackColor = Color.FromArgb(239, 243, 250);
			panelSummary.Controls.Add(labelMessage);
			panelSummary.Controls.Add(labelList);
			panelSummary.Controls.Add(labelTitle);
			resources.ApplyResources(panelSummary, "panelSummary");
			panelSummary.Name = "panelSummary";
			// 
			// labelMessage
			// 
			labelMessage.BackColor = Color.FromArgb(239, 243, 250);
			labelMessage.BorderStyle = BorderStyle.None;
			resources.ApplyResources(labelMessage, "labelMessage");
			labelMessage.Name = "labelMessage";
			labelMessage.ReadOnly = true;
			// 
			// labelList
			// 
			resources.ApplyResources(labelList, "labelList");
			labelList.Cursor = Cursors.Hand;
			labelList.ForeColor = Color.FromArgb(46, 121, 245);
			labelList.Name = "labelList";
			labelList.Click += new System.EventHandler(labelList_Click);
			// 
			// labelTitle
			// 
			resources.ApplyResources(labelTitle, "labelTitle");
			labelTitle.Name = "labelTitle";
			// 
			// panel10
			// 
			panel10.BackColor = Color.FromArgb(215, 221, 230);
			resources.ApplyResources(panel10, "panel10");
			panel10.Name = "panel10";
			// 
			// panel3
			// 
			panel3.BackColor = Color.FromArgb(215, 221, 230);
			resources.ApplyResources(panel3, "panel3");
			panel3.Name = "panel3";
			// 
			// panel1
			// 
			panel1.BackColor = Color.White;
			panel1.Controls.Add(pictureBoxLogo);
			resources.ApplyResources(panel1, "panel1");
			panel1.Name = "panel1";
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(pictureBoxLogo, "pictureBoxLogo");
			pictureBoxLogo.Name = "pictureBoxLogo";
			pictureBoxLogo.TabStop = false;
			// 
			// backupName
			// 
			resources.ApplyResources(backupName, "backupName");
			backupName.BackColor = Color.Transparent;
			backupName.ForeColor = Color.Black;
			backupName.Name = "backupName";
			// 
			// panel11
			// 
			panel11.BackColor = Color.White;
			panel11.Controls.Add(flatButtonOk);
			resources.ApplyResources(panel11, "panel11");
			panel11.Name = "panel11";
			// 
			// flatButtonOk
			// 
			resources.ApplyResources(flatButtonOk, "flatButtonOk");
			flatButtonOk.BackColor = Color.FromArgb(76, 142, 251);
			flatButtonOk.Cursor = Cursors.Hand;
			flatButtonOk.DialogResult = DialogResult.OK;
			flatButtonOk.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			flatButtonOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			flatButtonOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			flatButtonOk.ForeColor = Color.White;
			flatButtonOk.Image = Properties.AppResources.arrow;
			flatButtonOk.Name = "flatButtonOk";
			flatButtonOk.UseVisualStyleBackColor = false;
			// 
			// backgroundWorker1
			// 
			backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
			// 
			// LogDetails
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(panelSummary);
			this.Controls.Add(panel10);
			this.Controls.Add(panel3);
			this.Controls.Add(panel1);
			this.Controls.Add(backupName);
			this.Controls.Add(panel11);
			this.Name = "LogDetails";
			this.Shown += new System.EventHandler(LogDetails_Shown);
			panelSummary.ResumeLayout(false);
			panelSummary.PerformLayout();
			panel1.ResumeLayout(false);
			((ISupportInitialize)pictureBoxLogo).EndInit();
			panel11.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
