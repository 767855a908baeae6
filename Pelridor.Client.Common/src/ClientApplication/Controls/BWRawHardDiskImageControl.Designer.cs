using System.Collections.Generic;

namespace Pelridor.Client.ClientApplication.Controls
{
    partial class BWRawHardDiskImageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWRawHardDiskImageControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelChooseHDDError = new System.Windows.Forms.Label();
            this.panelHardDrives = new System.Windows.Forms.Panel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.groupBox1.Controls.Add(this.labelChooseHDDError);
            this.groupBox1.Controls.Add(this.panelHardDrives);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelChooseHDDError
            // 
            resources.ApplyResources(this.labelChooseHDDError, "labelChooseHDDError");
            this.labelChooseHDDError.ForeColor = System.Drawing.Color.Red;
            this.labelChooseHDDError.Name = "labelChooseHDDError";
            // 
            // panelHardDrives
            // 
            resources.ApplyResources(this.panelHardDrives, "panelHardDrives");
            this.panelHardDrives.Name = "panelHardDrives";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "vhd-icon.png");
            // 
            // BWRawHardDiskImageControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "BWRawHardDiskImageControl";
            this.Load += new System.EventHandler(this.BWRawHardDiskImageControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Dictionary<System.Windows.Forms.RadioButton, Pelridor.Common.Functionality.Description.HardDrive> radioButtonHardDrivesList;
        private Pelridor.Common.Functionality.Description.HardDrive[] hardDrives;
        private Client.Common.Entities.BackupSet backupSet;
        private System.Windows.Forms.Panel panelHardDrives;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label labelChooseHDDError;
    }
}
