/*
 * A modal window that hosts one view at a time. Each public method builds a logs, restore or
 * briefcase view and docks it to fill the centre panel. It then blocks in ShowDialog until the
 * user closes the window. The branding icon, logo and title are applied after the designer layout
 * is built.
 */
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.GlobalSettings;

namespace Pelridor.Client.ClientApplication.Forms
{
    public class SohoForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panelCenter;
        private Panel panel10;
        private Panel panel3;
        private Panel panel1;
        private PictureBox pictureBoxLogo;

        public SohoForm()
        {
            InitializeComponent();
            this.Icon = BrandIcons.Main;
            pictureBoxLogo.Image = BrandImages.LoginLogo;
            this.Text = BrandParameters.ProductName;
        }

        /// <summary>
        /// Nothing is removed from panelCenter first, so a second call on the same instance adds
        /// another LogsView next to the first.
        /// </summary>
        public void ShowLog()
        {
            LogsView lv = new LogsView();
            lv.Dock = DockStyle.Fill;
            lv.Location = new System.Drawing.Point(0, 0);
            lv.TabIndex = 0;
            lv.setSohoColor();
            panelCenter.Controls.Add(lv);
            // ShowDialog blocks, so this method returns only after the user closes the window.
            this.ShowDialog();
        }
        public void Restore()
        {
            RestoreView restoreView = new RestoreView();
            restoreView.Dock = DockStyle.Fill;
            restoreView.Location = new System.Drawing.Point(0, 0);
            restoreView.TabIndex = 0;
            panelCenter.Controls.Add(restoreView);
            // Adding these controls to panel1 takes them out of the view and puts them in the top
            // strip beside the logo.
            panel1.Controls.Add(restoreView.panelFind);
            panel1.Controls.Add(restoreView.searchButton);
            panel1.Controls.Add(restoreView.flatButtonClearFiltr);
            // The restore job comes from the shared cache and is handed to the view before the
            // window opens, so the view shows it from the start.
            Pelridor.Client.Common.Entities.RestoreJob restoreJob = Cache.Instance.RestoreJob;
            restoreView.SetActiveRestoreJob(restoreJob);
            restoreView.setSohoColor();
            this.ShowDialog();
        }
        /// <summary>
        /// Unlike the other two views, this one gets no Soho colour call and no cached data before
        /// the window is shown.
        /// </summary>
        public void Briefcase()
        {
            BriefcaseView briefcaseView = new BriefcaseView();
            briefcaseView.Dock = DockStyle.Fill;
            briefcaseView.Location = new System.Drawing.Point(0, 0);
            briefcaseView.TabIndex = 0;
            panelCenter.Controls.Add(briefcaseView);
            this.ShowDialog();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SohoForm));
            this.panelCenter = new Panel();
            this.panel10 = new Panel();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.pictureBoxLogo = new PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxLogo).BeginInit();
            this.SuspendLayout();
            this.panelCenter.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            resources.ApplyResources(this.panelCenter, "panelCenter");
            this.panelCenter.Name = "panelCenter";
            this.panel10.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            this.panel3.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBoxLogo);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "SohoForm";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxLogo).EndInit();
            this.ResumeLayout(false);
        }
    }
}
