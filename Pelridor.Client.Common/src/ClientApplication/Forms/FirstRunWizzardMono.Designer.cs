using System;

namespace Pelridor.Client.ClientApplication.Forms
{
	public partial class FirstRunWizzardMono
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabControl tabControlWizard;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label labelINfo;
		private System.Windows.Forms.CheckBox checkBoxBriefcase;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.TextBox textBoxBriefcaseFolder;
		private System.Windows.Forms.Label labelInstalFolder;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel11;
		private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonSelectBrifcaseFolder;
		private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonDalej;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogBriefcase;
		private System.Windows.Forms.Label labelStep;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.TextBox textBoxProjectName;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label4;
		private Pelridor.Client.ClientApplication.MonoFileBrowser.monofileTreeView folderView;
		private System.Windows.Forms.RadioButton radioButtonWeek;
		private System.Windows.Forms.RadioButton radioButtonDaly;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel5;
		private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonStep2;
		private System.Windows.Forms.DateTimePicker everydayDateTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker everyweekDateTime;
		private System.Windows.Forms.ComboBox comboBoxDay;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Panel panelSpace;
		private System.Windows.Forms.Panel panelUsed;
		private System.Windows.Forms.Label labelUsed;
		private System.Windows.Forms.Panel panelUsedNew;
		private System.Windows.Forms.Label labelUsedNew;
		private System.Windows.Forms.Label labelSpace;
		private System.Windows.Forms.Panel panel9;
		private Client.ClientApplication.Controls.FlatButton flatButtonStep1;
		private System.Windows.Forms.Panel panelDefultKey;
		private System.Windows.Forms.Panel panelUserKey;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private Client.ClientApplication.Controls.FlatButton flatButtonSuspendStep2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox checkBoxUserKey;
		private System.Windows.Forms.CheckBox checkBoxDefult;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		
		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstRunWizzardMono));
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelHelp = new System.Windows.Forms.Label();
			this.labelStep = new System.Windows.Forms.Label();
			this.tabControlWizard = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.flatButtonSelectBrifcaseFolder = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.flatButtonDalej = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.textBoxBriefcaseFolder = new System.Windows.Forms.TextBox();
			this.labelInstalFolder = new System.Windows.Forms.Label();
			this.checkBoxBriefcase = new System.Windows.Forms.CheckBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.labelINfo = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panelSpace = new System.Windows.Forms.Panel();
			this.panelUsed = new System.Windows.Forms.Panel();
			this.labelUsed = new System.Windows.Forms.Label();
			this.panelUsedNew = new System.Windows.Forms.Panel();
			this.labelUsedNew = new System.Windows.Forms.Label();
			this.labelSpace = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.everyweekDateTime = new System.Windows.Forms.DateTimePicker();
			this.comboBoxDay = new System.Windows.Forms.ComboBox();
			this.everydayDateTime = new System.Windows.Forms.DateTimePicker();
			this.radioButtonWeek = new System.Windows.Forms.RadioButton();
			this.radioButtonDaly = new System.Windows.Forms.RadioButton();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.flatButtonSuspendStep2 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.flatButtonStep2 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.folderView = new Pelridor.Client.ClientApplication.MonoFileBrowser.monofileTreeView();
			this.textBoxProjectName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBoxUserKey = new System.Windows.Forms.CheckBox();
			this.checkBoxDefult = new System.Windows.Forms.CheckBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.panelDefultKey = new System.Windows.Forms.Panel();
			this.panelUserKey = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.flatButtonStep1 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
			this.label1 = new System.Windows.Forms.Label();
			this.folderBrowserDialogBriefcase = new System.Windows.Forms.FolderBrowserDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBoxLogo ) ).BeginInit();
			this.panel1.SuspendLayout();
			this.tabControlWizard.SuspendLayout();
			this.tabPage3.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
			this.panel11.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panelSpace.SuspendLayout();
			this.panelUsed.SuspendLayout();
			this.panelUsedNew.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.labelHelp);
			this.panel1.Controls.Add(this.labelStep);
			this.panel1.Controls.Add(this.pictureBoxLogo);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// labelHelp
			// 
			resources.ApplyResources(this.labelHelp, "labelHelp");
			this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelHelp.ForeColor = System.Drawing.Color.FromArgb(46, 121, 245);
			this.labelHelp.Name = "labelHelp";
			// 
			// labelStep
			// 
			resources.ApplyResources(this.labelStep, "labelStep");
			this.labelStep.BackColor = System.Drawing.Color.White;
			this.labelStep.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelStep.ForeColor = System.Drawing.Color.FromArgb(221, 75, 44);
			this.labelStep.Name = "labelStep";
			// 
			// tabControlWizard
			// 
			this.tabControlWizard.Controls.Add(this.tabPage3);
			this.tabControlWizard.Controls.Add(this.tabPage2);
			this.tabControlWizard.Controls.Add(this.tabPage1);
			resources.ApplyResources(this.tabControlWizard, "tabControlWizard");
			this.tabControlWizard.Name = "tabControlWizard";
			this.tabControlWizard.SelectedIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.tabPage3.Controls.Add(this.pictureBox1);
			this.tabPage3.Controls.Add(this.flatButtonSelectBrifcaseFolder);
			this.tabPage3.Controls.Add(this.panel10);
			this.tabPage3.Controls.Add(this.panel11);
			this.tabPage3.Controls.Add(this.textBoxBriefcaseFolder);
			this.tabPage3.Controls.Add(this.labelInstalFolder);
			this.tabPage3.Controls.Add(this.checkBoxBriefcase);
			this.tabPage3.Controls.Add(this.panel8);
			this.tabPage3.Controls.Add(this.panel7);
			this.tabPage3.Controls.Add(this.labelINfo);
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = global::Pelridor.Properties.AppResources.cloud_sync;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// flatButtonSelectBrifcaseFolder
			// 
			resources.ApplyResources(this.flatButtonSelectBrifcaseFolder, "flatButtonSelectBrifcaseFolder");
			this.flatButtonSelectBrifcaseFolder.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonSelectBrifcaseFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonSelectBrifcaseFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
			this.flatButtonSelectBrifcaseFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonSelectBrifcaseFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonSelectBrifcaseFolder.ForeColor = System.Drawing.Color.White;
			this.flatButtonSelectBrifcaseFolder.Image = global::Pelridor.Properties.AppResources.arrow;
			this.flatButtonSelectBrifcaseFolder.Name = "flatButtonSelectBrifcaseFolder";
			this.flatButtonSelectBrifcaseFolder.UseVisualStyleBackColor = false;
			this.flatButtonSelectBrifcaseFolder.Click += new System.EventHandler(this.flatButtonSelectBrifcaseFolder_Click);
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.White;
			this.panel11.Controls.Add(this.flatButtonDalej);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// flatButtonDalej
			// 
			resources.ApplyResources(this.flatButtonDalej, "flatButtonDalej");
			this.flatButtonDalej.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonDalej.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonDalej.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
			this.flatButtonDalej.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonDalej.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonDalej.ForeColor = System.Drawing.Color.White;
			this.flatButtonDalej.Image = global::Pelridor.Properties.AppResources.arrow;
			this.flatButtonDalej.Name = "flatButtonDalej";
			this.flatButtonDalej.UseVisualStyleBackColor = false;
			this.flatButtonDalej.Click += new System.EventHandler(this.flatButtonDalej_Click);
			// 
			// textBoxBriefcaseFolder
			// 
			resources.ApplyResources(this.textBoxBriefcaseFolder, "textBoxBriefcaseFolder");
			this.textBoxBriefcaseFolder.Name = "textBoxBriefcaseFolder";
			this.textBoxBriefcaseFolder.ReadOnly = true;
			// 
			// labelInstalFolder
			// 
			resources.ApplyResources(this.labelInstalFolder, "labelInstalFolder");
			this.labelInstalFolder.Name = "labelInstalFolder";
			// 
			// checkBoxBriefcase
			// 
			resources.ApplyResources(this.checkBoxBriefcase, "checkBoxBriefcase");
			this.checkBoxBriefcase.Checked = true;
			this.checkBoxBriefcase.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBriefcase.Name = "checkBoxBriefcase";
			this.checkBoxBriefcase.UseVisualStyleBackColor = true;
			this.checkBoxBriefcase.CheckedChanged += new System.EventHandler(this.checkBoxBriefcase_CheckedChanged);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// labelINfo
			// 
			resources.ApplyResources(this.labelINfo, "labelINfo");
			this.labelINfo.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.labelINfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelINfo.ForeColor = System.Drawing.Color.FromArgb(221, 75, 44);
			this.labelINfo.Name = "labelINfo";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.tabPage2.Controls.Add(this.panelSpace);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.everyweekDateTime);
			this.tabPage2.Controls.Add(this.comboBoxDay);
			this.tabPage2.Controls.Add(this.everydayDateTime);
			this.tabPage2.Controls.Add(this.radioButtonWeek);
			this.tabPage2.Controls.Add(this.radioButtonDaly);
			this.tabPage2.Controls.Add(this.panel6);
			this.tabPage2.Controls.Add(this.panel5);
			this.tabPage2.Controls.Add(this.folderView);
			this.tabPage2.Controls.Add(this.textBoxProjectName);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.panel2);
			this.tabPage2.Controls.Add(this.panel3);
			this.tabPage2.Controls.Add(this.label4);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			// 
			// panelSpace
			// 
			resources.ApplyResources(this.panelSpace, "panelSpace");
			this.panelSpace.BackColor = System.Drawing.Color.White;
			this.panelSpace.Controls.Add(this.panelUsed);
			this.panelSpace.Controls.Add(this.panelUsedNew);
			this.panelSpace.Controls.Add(this.labelSpace);
			this.panelSpace.Name = "panelSpace";
			// 
			// panelUsed
			// 
			this.panelUsed.BackColor = System.Drawing.Color.FromArgb(8, 121, 237);
			this.panelUsed.Controls.Add(this.labelUsed);
			resources.ApplyResources(this.panelUsed, "panelUsed");
			this.panelUsed.Name = "panelUsed";
			// 
			// labelUsed
			// 
			resources.ApplyResources(this.labelUsed, "labelUsed");
			this.labelUsed.ForeColor = System.Drawing.Color.White;
			this.labelUsed.Name = "labelUsed";
			// 
			// panelUsedNew
			// 
			this.panelUsedNew.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.panelUsedNew.Controls.Add(this.labelUsedNew);
			resources.ApplyResources(this.panelUsedNew, "panelUsedNew");
			this.panelUsedNew.Name = "panelUsedNew";
			// 
			// labelUsedNew
			// 
			resources.ApplyResources(this.labelUsedNew, "labelUsedNew");
			this.labelUsedNew.ForeColor = System.Drawing.Color.White;
			this.labelUsedNew.Name = "labelUsedNew";
			// 
			// labelSpace
			// 
			resources.ApplyResources(this.labelSpace, "labelSpace");
			this.labelSpace.ForeColor = System.Drawing.Color.Gray;
			this.labelSpace.Name = "labelSpace";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// everyweekDateTime
			// 
			resources.ApplyResources(this.everyweekDateTime, "everyweekDateTime");
			this.everyweekDateTime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.everyweekDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.everyweekDateTime.Name = "everyweekDateTime";
			this.everyweekDateTime.ShowUpDown = true;
			// 
			// comboBoxDay
			// 
			resources.ApplyResources(this.comboBoxDay, "comboBoxDay");
			this.comboBoxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDay.FormattingEnabled = true;
			this.comboBoxDay.Items.AddRange(new object[] {
			resources.GetString("comboBoxDay.Items"),
			resources.GetString("comboBoxDay.Items1"),
			resources.GetString("comboBoxDay.Items2"),
			resources.GetString("comboBoxDay.Items3"),
			resources.GetString("comboBoxDay.Items4"),
			resources.GetString("comboBoxDay.Items5"),
			resources.GetString("comboBoxDay.Items6")});
			this.comboBoxDay.Name = "comboBoxDay";
			// 
			// everydayDateTime
			// 
			resources.ApplyResources(this.everydayDateTime, "everydayDateTime");
			this.everydayDateTime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.everydayDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.everydayDateTime.Name = "everydayDateTime";
			this.everydayDateTime.ShowUpDown = true;
			// 
			// radioButtonWeek
			// 
			resources.ApplyResources(this.radioButtonWeek, "radioButtonWeek");
			this.radioButtonWeek.Name = "radioButtonWeek";
			this.radioButtonWeek.UseVisualStyleBackColor = true;
			// 
			// radioButtonDaly
			// 
			resources.ApplyResources(this.radioButtonDaly, "radioButtonDaly");
			this.radioButtonDaly.Checked = true;
			this.radioButtonDaly.Name = "radioButtonDaly";
			this.radioButtonDaly.TabStop = true;
			this.radioButtonDaly.UseVisualStyleBackColor = true;
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			this.panel6.Name = "panel6";
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Controls.Add(this.flatButtonSuspendStep2);
			this.panel5.Controls.Add(this.flatButtonStep2);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// flatButtonSuspendStep2
			// 
			resources.ApplyResources(this.flatButtonSuspendStep2, "flatButtonSuspendStep2");
			this.flatButtonSuspendStep2.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonSuspendStep2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonSuspendStep2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
			this.flatButtonSuspendStep2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonSuspendStep2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonSuspendStep2.ForeColor = System.Drawing.Color.White;
			this.flatButtonSuspendStep2.Image = global::Pelridor.Properties.AppResources.arrow;
			this.flatButtonSuspendStep2.Name = "flatButtonSuspendStep2";
			this.flatButtonSuspendStep2.UseVisualStyleBackColor = false;
			this.flatButtonSuspendStep2.Click += new System.EventHandler(this.flatButton1_Click);
			// 
			// flatButtonStep2
			// 
			resources.ApplyResources(this.flatButtonStep2, "flatButtonStep2");
			this.flatButtonStep2.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonStep2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonStep2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
			this.flatButtonStep2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonStep2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonStep2.ForeColor = System.Drawing.Color.White;
			this.flatButtonStep2.Image = global::Pelridor.Properties.AppResources.arrow;
			this.flatButtonStep2.Name = "flatButtonStep2";
			this.flatButtonStep2.UseVisualStyleBackColor = false;
			this.flatButtonStep2.Click += new System.EventHandler(this.flatButtonStep2_Click);
			// 
			// folderView
			// 
			resources.ApplyResources(this.folderView, "folderView");
			this.folderView.Name = "folderView";
			this.folderView.Paths = new string[0];
			// 
			// textBoxProjectName
			// 
			resources.ApplyResources(this.textBoxProjectName, "textBoxProjectName");
			this.textBoxProjectName.Name = "textBoxProjectName";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label4.ForeColor = System.Drawing.Color.FromArgb(221, 75, 44);
			this.label4.Name = "label4";
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.checkBoxUserKey);
			this.tabPage1.Controls.Add(this.checkBoxDefult);
			this.tabPage1.Controls.Add(this.panel12);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.panelDefultKey);
			this.tabPage1.Controls.Add(this.panelUserKey);
			this.tabPage1.Controls.Add(this.panel9);
			this.tabPage1.Controls.Add(this.label1);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// checkBoxUserKey
			// 
			resources.ApplyResources(this.checkBoxUserKey, "checkBoxUserKey");
			this.checkBoxUserKey.Name = "checkBoxUserKey";
			this.checkBoxUserKey.UseVisualStyleBackColor = true;
			this.checkBoxUserKey.Click += new System.EventHandler(this.panelUserKey_Click);
			// 
			// checkBoxDefult
			// 
			resources.ApplyResources(this.checkBoxDefult, "checkBoxDefult");
			this.checkBoxDefult.Name = "checkBoxDefult";
			this.checkBoxDefult.UseVisualStyleBackColor = true;
			this.checkBoxDefult.Click += new System.EventHandler(this.panelDefultKey_Click);
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label13, "label13");
			this.label13.ForeColor = System.Drawing.Color.FromArgb(221, 75, 44);
			this.label13.Name = "label13";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.label12, "label12");
			this.label12.ForeColor = System.Drawing.Color.FromArgb(221, 75, 44);
			this.label12.Name = "label12";
			// 
			// panelDefultKey
			// 
			this.panelDefultKey.BackgroundImage = global::Pelridor.Properties.AppResources.default_key;
			this.panelDefultKey.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.panelDefultKey, "panelDefultKey");
			this.panelDefultKey.Name = "panelDefultKey";
			this.panelDefultKey.Click += new System.EventHandler(this.panelDefultKey_Click);
			// 
			// panelUserKey
			// 
			resources.ApplyResources(this.panelUserKey, "panelUserKey");
			this.panelUserKey.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelUserKey.Name = "panelUserKey";
			this.panelUserKey.Click += new System.EventHandler(this.panelUserKey_Click);
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.White;
			this.panel9.Controls.Add(this.flatButtonStep1);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// flatButtonStep1
			// 
			resources.ApplyResources(this.flatButtonStep1, "flatButtonStep1");
			this.flatButtonStep1.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonStep1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.flatButtonStep1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
			this.flatButtonStep1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonStep1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
			this.flatButtonStep1.ForeColor = System.Drawing.Color.White;
			this.flatButtonStep1.Image = global::Pelridor.Properties.AppResources.arrow;
			this.flatButtonStep1.Name = "flatButtonStep1";
			this.flatButtonStep1.UseVisualStyleBackColor = false;
			this.flatButtonStep1.Click += new System.EventHandler(this.flatButtonStep1_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// FirstRunWizzardMono
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tabControlWizard);
			this.Name = "FirstRunWizzardMono";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirstRunWizzard_FormClosed);
			this.Load += new System.EventHandler(this.FirstRunWizzard_Load);
			( (System.ComponentModel.ISupportInitialize)( this.pictureBoxLogo ) ).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabControlWizard.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
			this.panel11.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.panelSpace.ResumeLayout(false);
			this.panelUsed.ResumeLayout(false);
			this.panelUsedNew.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
