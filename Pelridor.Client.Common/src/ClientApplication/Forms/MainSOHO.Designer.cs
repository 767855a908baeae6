namespace Pelridor.Client.ClientApplication.Forms
{
    partial class MainSOHO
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSOHO));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gradientPanel1 = new System.Windows.Forms.Panel();
            this.panelMesageIco = new System.Windows.Forms.Panel();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.panelUsed = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.labelNextPlaneBackup = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelLastBack = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.panelLog = new System.Windows.Forms.Panel();
            this.labelLog = new System.Windows.Forms.Label();
            this.panelRestore = new System.Windows.Forms.Panel();
            this.labelRestore = new System.Windows.Forms.Label();
            this.panelBrefcase = new System.Windows.Forms.Panel();
            this.labelBrif = new System.Windows.Forms.Label();
            this.panelBackup = new System.Windows.Forms.Panel();
            this.labelBackup = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelLastBackup = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.labelNow = new System.Windows.Forms.Label();
            this.pictureBoxTopIcon = new System.Windows.Forms.PictureBox();
            this.flatButtonStartNow = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.gradientPanel1.SuspendLayout();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelLog.SuspendLayout();
            this.panelRestore.SuspendLayout();
            this.panelBrefcase.SuspendLayout();
            this.panelBackup.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.gradientPanel1.Controls.Add(this.panelMesageIco);
            this.gradientPanel1.Controls.Add(this.panelProgress);
            this.gradientPanel1.Controls.Add(this.labelMessage);
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.panel2);
            this.gradientPanel1.Controls.Add(this.panel1);
            this.gradientPanel1.Controls.Add(this.panelLogo);
            this.gradientPanel1.Controls.Add(this.labelNextPlaneBackup);
            this.gradientPanel1.Controls.Add(this.pictureBox1);
            this.gradientPanel1.Controls.Add(this.labelLastBack);
            this.gradientPanel1.Controls.Add(this.labelStatus);
            this.gradientPanel1.Controls.Add(this.panelInfo);
            this.gradientPanel1.Controls.Add(this.panelLog);
            this.gradientPanel1.Controls.Add(this.panelRestore);
            this.gradientPanel1.Controls.Add(this.panelBrefcase);
            this.gradientPanel1.Controls.Add(this.panelBackup);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.labelLastBackup);
            this.gradientPanel1.Controls.Add(this.panel9);
            this.gradientPanel1.Controls.Add(this.panel12);
            this.gradientPanel1.Controls.Add(this.panel15);
            this.gradientPanel1.Controls.Add(this.panel18);
            this.gradientPanel1.Controls.Add(this.panel19);
            this.gradientPanel1.Controls.Add(this.panel17);
            this.gradientPanel1.Controls.Add(this.panel16);
            this.gradientPanel1.Controls.Add(this.panel11);
            this.gradientPanel1.Controls.Add(this.panel13);
            this.gradientPanel1.Controls.Add(this.panel14);
            this.gradientPanel1.Controls.Add(this.panel10);
            this.gradientPanel1.Controls.Add(this.panel20);
            this.gradientPanel1.Controls.Add(this.panel6);
            this.gradientPanel1.Controls.Add(this.panel5);
            this.gradientPanel1.Controls.Add(this.panel7);
            this.gradientPanel1.Controls.Add(this.panel22);
            resources.ApplyResources(this.gradientPanel1, "gradientPanel1");
            this.gradientPanel1.Name = "gradientPanel1";
            // 
            // panelMesageIco
            // 
            this.panelMesageIco.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            resources.ApplyResources(this.panelMesageIco, "panelMesageIco");
            this.panelMesageIco.Name = "panelMesageIco";
            // 
            // panelProgress
            // 
            this.panelProgress.BackColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.panelProgress.Controls.Add(this.panelUsed);
            resources.ApplyResources(this.panelProgress, "panelProgress");
            this.panelProgress.Name = "panelProgress";
            // 
            // panelUsed
            // 
            this.panelUsed.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panelUsed, "panelUsed");
            this.panelUsed.Name = "panelUsed";
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelMessage.Name = "labelMessage";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panelLogo
            // 
            resources.ApplyResources(this.panelLogo, "panelLogo");
            this.panelLogo.Name = "panelLogo";
            // 
            // labelNextPlaneBackup
            // 
            this.labelNextPlaneBackup.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            resources.ApplyResources(this.labelNextPlaneBackup, "labelNextPlaneBackup");
            this.labelNextPlaneBackup.ForeColor = System.Drawing.Color.Gray;
            this.labelNextPlaneBackup.Name = "labelNextPlaneBackup";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelLastBack
            // 
            this.labelLastBack.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            resources.ApplyResources(this.labelLastBack, "labelLastBack");
            this.labelLastBack.ForeColor = System.Drawing.Color.Gray;
            this.labelLastBack.Name = "labelLastBack";
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(255, 102, 0);
            this.labelStatus.Name = "labelStatus";
            // 
            // panelInfo
            // 
            this.panelInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelInfo, "panelInfo");
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Click += new System.EventHandler(this.panelInfo_Click);
            // 
            // panelLog
            // 
            this.panelLog.Controls.Add(this.labelLog);
            this.panelLog.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelLog, "panelLog");
            this.panelLog.Name = "panelLog";
            this.panelLog.Click += new System.EventHandler(this.panelLog_Click);
            // 
            // labelLog
            // 
            this.labelLog.BackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            resources.ApplyResources(this.labelLog, "labelLog");
            this.labelLog.ForeColor = System.Drawing.Color.White;
            this.labelLog.Name = "labelLog";
            this.labelLog.Click += new System.EventHandler(this.panelLog_Click);
            // 
            // panelRestore
            // 
            this.panelRestore.Controls.Add(this.labelRestore);
            this.panelRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelRestore, "panelRestore");
            this.panelRestore.Name = "panelRestore";
            this.panelRestore.Click += new System.EventHandler(this.panelRestore_Click);
            // 
            // labelRestore
            // 
            this.labelRestore.BackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            resources.ApplyResources(this.labelRestore, "labelRestore");
            this.labelRestore.ForeColor = System.Drawing.Color.White;
            this.labelRestore.Name = "labelRestore";
            this.labelRestore.Click += new System.EventHandler(this.panelRestore_Click);
            // 
            // panelBrefcase
            // 
            this.panelBrefcase.Controls.Add(this.labelBrif);
            this.panelBrefcase.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelBrefcase, "panelBrefcase");
            this.panelBrefcase.Name = "panelBrefcase";
            this.panelBrefcase.Click += new System.EventHandler(this.panelBrefcase_Click);
            // 
            // labelBrif
            // 
            this.labelBrif.BackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            resources.ApplyResources(this.labelBrif, "labelBrif");
            this.labelBrif.ForeColor = System.Drawing.Color.White;
            this.labelBrif.Name = "labelBrif";
            this.labelBrif.Click += new System.EventHandler(this.panelBrefcase_Click);
            // 
            // panelBackup
            // 
            this.panelBackup.Controls.Add(this.labelBackup);
            this.panelBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelBackup, "panelBackup");
            this.panelBackup.Name = "panelBackup";
            this.panelBackup.Click += new System.EventHandler(this.panelBackup_Click);
            this.panelBackup.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBackup_Paint);
            // 
            // labelBackup
            // 
            this.labelBackup.BackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            resources.ApplyResources(this.labelBackup, "labelBackup");
            this.labelBackup.ForeColor = System.Drawing.Color.White;
            this.labelBackup.Name = "labelBackup";
            this.labelBackup.Click += new System.EventHandler(this.panelBackup_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label1.Name = "label1";
            // 
            // labelLastBackup
            // 
            resources.ApplyResources(this.labelLastBackup, "labelLastBackup");
            this.labelLastBackup.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.labelLastBackup.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelLastBackup.Name = "labelLastBackup";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panel18.Controls.Add(this.label3);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label3.Name = "label3";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // labelNow
            // 
            resources.ApplyResources(this.labelNow, "labelNow");
            this.labelNow.BackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            this.labelNow.Name = "labelNow";
            this.labelNow.Click += new System.EventHandler(this.panelStartNow_Click);
            // 
            // pictureBoxTopIcon
            // 
            resources.ApplyResources(this.pictureBoxTopIcon, "pictureBoxTopIcon");
            this.pictureBoxTopIcon.Name = "pictureBoxTopIcon";
            this.pictureBoxTopIcon.TabStop = false;
            this.pictureBoxTopIcon.Click += new System.EventHandler(this.panelSetings_Click);
            // 
            // flatButtonStartNow
            // 
            this.flatButtonStartNow.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonStartNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonStartNow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonStartNow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonStartNow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            resources.ApplyResources(this.flatButtonStartNow, "flatButtonStartNow");
            this.flatButtonStartNow.ForeColor = System.Drawing.Color.White;
            this.flatButtonStartNow.Name = "flatButtonStartNow";
            this.flatButtonStartNow.UseVisualStyleBackColor = false;
            this.flatButtonStartNow.Click += new System.EventHandler(this.panelStartNow_Click);
            // 
            // MainSOHO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pictureBoxTopIcon);
            this.Controls.Add(this.flatButtonStartNow);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.gradientPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainSOHO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainSOHO_FormClosing);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelLog.ResumeLayout(false);
            this.panelRestore.ResumeLayout(false);
            this.panelBrefcase.ResumeLayout(false);
            this.panelBackup.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel gradientPanel1;
        private System.Windows.Forms.Label labelLastBackup;
        private System.Windows.Forms.Panel panelLog;
        private System.Windows.Forms.Panel panelRestore;
        private System.Windows.Forms.Panel panelBrefcase;
        private System.Windows.Forms.Panel panelBackup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBackup;
        private System.Windows.Forms.Label labelBrif;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelLog;
        private System.Windows.Forms.Label labelRestore;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelNextPlaneBackup;
        private System.Windows.Forms.Label labelLastBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label labelNow;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelUsed;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelMesageIco;
        private Pelridor.Client.ClientApplication.Controls.FlatButton flatButtonStartNow;
        private System.Windows.Forms.PictureBox pictureBoxTopIcon;
    }
}
