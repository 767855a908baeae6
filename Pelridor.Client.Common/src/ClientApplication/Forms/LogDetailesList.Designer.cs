using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Controls;

namespace Pelridor.Client.ClientApplication.Forms
{
	using Properties = Pelridor.Properties;
	partial class LogDetailesList
	{
		private IContainer components;
		private Panel panelSummary;
		private Panel panel10;
		private Panel panel3;
		private Panel panel1;
		private PictureBox pictureBoxLogo;
		private Panel panel11;
		private FlatButton flatButtonOk;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ListView listViewFile;
		private ColumnHeader columnHeader5;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LogDetailesList));
			panelSummary = new Panel();
			listViewFile = new ListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			columnHeader3 = new ColumnHeader();
			columnHeader4 = new ColumnHeader();
			columnHeader5 = new ColumnHeader();
			panel10 = new Panel();
			panel3 = new Panel();
			panel1 = new Panel();
			pictureBoxLogo = new PictureBox();
			panel11 = new Panel();
			flatButtonOk = new FlatButton();
			panelSummary.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBoxLogo).BeginInit();
			panel11.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSummary
			// 
			panelSummary.BackColor = Color.FromArgb(239, 243, 250);
			panelSummary.Controls.Add(listViewFile);
			resources.ApplyResources(panelSummary, "panelSummary");
			panelSummary.Name = "panelSummary";
			// 
			// listViewFile
			// 
			listViewFile.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5 });
			resources.ApplyResources(listViewFile, "listViewFile");
			listViewFile.FullRowSelect = true;
			listViewFile.Name = "listViewFile";
			listViewFile.UseCompatibleStateImageBehavior = false;
			listViewFile.View = View.Details;
			listViewFile.KeyDown += new KeyEventHandler(listViewFile_KeyDown);
			// 
			// columnHeader1..5
			// 
			resources.ApplyResources(columnHeader1, "columnHeader1");
			resources.ApplyResources(columnHeader2, "columnHeader2");
			resources.ApplyResources(columnHeader3, "columnHeader3");
			resources.ApplyResources(columnHeader4, "columnHeader4");
			resources.ApplyResources(columnHeader5, "columnHeader5");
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
			// LogDetailesList
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(panelSummary);
			this.Controls.Add(panel10);
			this.Controls.Add(panel3);
			this.Controls.Add(panel1);
			this.Controls.Add(panel11);
			this.Name = "LogDetailesList";
			panelSummary.ResumeLayout(false);
			panel1.ResumeLayout(false);
			((ISupportInitialize)pictureBoxLogo).EndInit();
			panel11.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
