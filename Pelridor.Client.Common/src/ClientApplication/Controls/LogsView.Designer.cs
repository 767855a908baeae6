namespace Pelridor.Client.ClientApplication.Controls
{
    partial class LogsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogsView));
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.logsList = new System.Windows.Forms.ListView();
            this.dataHeader = new System.Windows.Forms.ColumnHeader();
            this.hourHeader = new System.Windows.Forms.ColumnHeader();
            this.messageHeader = new System.Windows.Forms.ColumnHeader();
            this.codeHeader = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelLineRight = new System.Windows.Forms.Panel();
            this.panellineTop = new System.Windows.Forms.Panel();
            this.panelLineLeft = new System.Windows.Forms.Panel();
            this.panelLineBotom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.typeSelector = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.monthSelector = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.backupPictureBox = new System.Windows.Forms.PictureBox();
            this.flatButtonCleanLogs = new FlatButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.flatButtonDetails = new FlatButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.logsList);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // logsList
            // 
            this.logsList.BackColor = System.Drawing.Color.White;
            this.logsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataHeader,
            this.hourHeader,
            this.messageHeader,
            this.codeHeader});
            resources.ApplyResources(this.logsList, "logsList");
            this.logsList.FullRowSelect = true;
            this.logsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.logsList.MultiSelect = false;
            this.logsList.Name = "logsList";
            this.logsList.ShowItemToolTips = true;
            this.logsList.UseCompatibleStateImageBehavior = false;
            this.logsList.View = System.Windows.Forms.View.Details;
            this.logsList.SelectedIndexChanged += new System.EventHandler(this.logsList_SelectedIndexChanged);
            this.logsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.logsList_MouseDoubleClick);
            // 
            // dataHeader
            // 
            resources.ApplyResources(this.dataHeader, "dataHeader");
            // 
            // hourHeader
            // 
            resources.ApplyResources(this.hourHeader, "hourHeader");
            // 
            // messageHeader
            // 
            resources.ApplyResources(this.messageHeader, "messageHeader");
            // 
            // codeHeader
            // 
            resources.ApplyResources(this.codeHeader, "codeHeader");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(233, 236, 242);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panelLineRight);
            this.panel4.Controls.Add(this.panellineTop);
            this.panel4.Controls.Add(this.panelLineLeft);
            this.panel4.Controls.Add(this.panelLineBotom);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Name = "panel4";
            // 
            // panelLineRight
            // 
            this.panelLineRight.BackColor = System.Drawing.Color.FromArgb(221, 227, 238);
            resources.ApplyResources(this.panelLineRight, "panelLineRight");
            this.panelLineRight.Name = "panelLineRight";
            // 
            // panellineTop
            // 
            this.panellineTop.BackColor = System.Drawing.Color.FromArgb(221, 227, 238);
            resources.ApplyResources(this.panellineTop, "panellineTop");
            this.panellineTop.Name = "panellineTop";
            // 
            // panelLineLeft
            // 
            this.panelLineLeft.BackColor = System.Drawing.Color.FromArgb(221, 227, 238);
            resources.ApplyResources(this.panelLineLeft, "panelLineLeft");
            this.panelLineLeft.Name = "panelLineLeft";
            // 
            // panelLineBotom
            // 
            this.panelLineBotom.BackColor = System.Drawing.Color.FromArgb(221, 227, 238);
            resources.ApplyResources(this.panelLineBotom, "panelLineBotom");
            this.panelLineBotom.Name = "panelLineBotom";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(233, 236, 242);
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(233, 236, 242);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.Color.FromArgb(221, 227, 238);
            this.panel8.Controls.Add(this.typeSelector);
            this.panel8.Name = "panel8";
            // 
            // typeSelector
            // 
            this.typeSelector.BackColor = System.Drawing.Color.White;
            this.typeSelector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.typeSelector, "typeSelector");
            this.typeSelector.FormattingEnabled = true;
            this.typeSelector.Items.AddRange(new object[] {
            resources.GetString("typeSelector.Items"),
            resources.GetString("typeSelector.Items1"),
            resources.GetString("typeSelector.Items2"),
            resources.GetString("typeSelector.Items3")});
            this.typeSelector.Name = "typeSelector";
            this.typeSelector.SelectedIndexChanged += new System.EventHandler(this.typeSelector_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(221, 227, 238);
            this.panel6.Controls.Add(this.monthSelector);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // monthSelector
            // 
            this.monthSelector.BackColor = System.Drawing.Color.White;
            this.monthSelector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.monthSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.monthSelector, "monthSelector");
            this.monthSelector.FormattingEnabled = true;
            this.monthSelector.Items.AddRange(new object[] {
            resources.GetString("monthSelector.Items"),
            resources.GetString("monthSelector.Items1"),
            resources.GetString("monthSelector.Items2"),
            resources.GetString("monthSelector.Items3"),
            resources.GetString("monthSelector.Items4")});
            this.monthSelector.Name = "monthSelector";
            this.monthSelector.SelectedIndexChanged += new System.EventHandler(this.mothSelector_SelectedIndexChanged);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(221, 75, 44);
            this.titleLabel.Name = "titleLabel";
            // 
            // backupPictureBox
            // 
            this.backupPictureBox.Image = Pelridor.Properties.AppResources.buttonCalendar;
            resources.ApplyResources(this.backupPictureBox, "backupPictureBox");
            this.backupPictureBox.Name = "backupPictureBox";
            this.backupPictureBox.TabStop = false;
            // 
            // flatButtonCleanLogs
            // 
            resources.ApplyResources(this.flatButtonCleanLogs, "flatButtonCleanLogs");
            this.flatButtonCleanLogs.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonCleanLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonCleanLogs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonCleanLogs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonCleanLogs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonCleanLogs.ForeColor = System.Drawing.Color.White;
            this.flatButtonCleanLogs.Image = Pelridor.Properties.AppResources.arrow;
            this.flatButtonCleanLogs.Name = "flatButtonCleanLogs";
            this.flatButtonCleanLogs.UseVisualStyleBackColor = false;
            this.flatButtonCleanLogs.Click += new System.EventHandler(this.addButton_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.titleLabel);
            this.panel9.Controls.Add(this.backupPictureBox);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.flatButtonDetails);
            this.panel10.Controls.Add(this.flatButtonCleanLogs);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // flatButtonDetails
            // 
            resources.ApplyResources(this.flatButtonDetails, "flatButtonDetails");
            this.flatButtonDetails.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonDetails.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonDetails.ForeColor = System.Drawing.Color.White;
            this.flatButtonDetails.Image = Pelridor.Properties.AppResources.arrow;
            this.flatButtonDetails.Name = "flatButtonDetails";
            this.flatButtonDetails.UseVisualStyleBackColor = false;
            this.flatButtonDetails.Click += new System.EventHandler(this.flatButtonDetails_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // LogsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            resources.ApplyResources(this, "$this");
            this.Name = "LogsView";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.PictureBox backupPictureBox;
        private System.Windows.Forms.ListView logsList;
        private System.Windows.Forms.ColumnHeader dataHeader;
        private System.Windows.Forms.ColumnHeader messageHeader;
        private System.Windows.Forms.ComboBox monthSelector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader codeHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox typeSelector;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ColumnHeader hourHeader;
        private System.Windows.Forms.Panel panel5;
        private FlatButton flatButtonCleanLogs;
        private System.Windows.Forms.Panel panelLineBotom;
        private System.Windows.Forms.Panel panellineTop;
        private System.Windows.Forms.Panel panelLineLeft;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelLineRight;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private FlatButton flatButtonDetails;
    }
}
