/*
 * Hosts the WPF BackupWizardTabs control in an ElementHost that fills the form. The control is
 * built for the backup type passed to the constructor. On load, that type and the stored system
 * state type are pushed into the control. When the form is first shown, its title says whether an
 * existing set is being edited or a new one created.
 */
using System;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controls.Backup_wizard;
using Pelridor.Properties;
using Pelridor.Client.Common;

namespace Pelridor.Client.ClientApplication.Forms.Backup_wizard
{
    public class BackupWizardForm : Form
    {
        Pelridor.Client.ClientApplication.Controls.Backup_wizard.BackupWizardTabs wpfControl;
        private bool editMode;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHostWpf;

        /// <summary>
        /// Any assignment, including null, switches the form into edit mode, and nothing ever
        /// clears that flag.
        /// </summary>
        public BackupSet BackupSet
        {
            get { return backupSet; }
            set
            {
                this.backupSet = value;
                editMode = true;
            }
        }
        private Client.Common.Entities.BackupSet backupSet;
        
        private Pelridor.Client.Common.Entities.BackupSet.BackupType _backupType;

        private Pelridor.Client.Common.Entities.BackupSet.SystemStateType SystemStateType;

        public BackupWizardForm(Client.Common.Entities.BackupSet.BackupType backupType)
        {
            InitializeComponent();
            _backupType = backupType;
            wpfControl = new BackupWizardTabs(backupType);
            elementHostWpf.Child = wpfControl;
            elementHostWpf.BackColor = System.Drawing.Color.Transparent;
            this.elementHostWpf.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        private void BackupWizardForm_Shown(object sender, EventArgs e)
        {
            SetFormTitle();
        }
        void SetFormTitle()
        {
            // The flag is read at Shown time, so BackupSet must be assigned before the form is
            // displayed or the title will say create.
            if (editMode)
                this.Text = "EditBackupset";
            else
                this.Text = "CreateNewBackupset";
        }

        protected override void OnLoad(EventArgs e)
        {
            // SystemStateType is read here, so SetSystemStateType must run before the form loads.
            // Otherwise the control receives the enum's default value.
            SetBackupType();
            base.OnLoad(e);
        }

        private void SetBackupType()
        {
            wpfControl.SetBackupType(_backupType, this.SystemStateType);
        }

        /// <summary>
        /// This only stores the value; it takes effect when OnLoad passes it to the control.
        /// </summary>
        internal void SetSystemStateType(Client.Common.Entities.BackupSet.SystemStateType systemStateType)
        {
            this.SystemStateType = systemStateType;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupWizardForm));
            this.elementHostWpf = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            resources.ApplyResources(this.elementHostWpf, "elementHostWpf");
            this.elementHostWpf.Name = "elementHostWpf";
            this.elementHostWpf.Child = null;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.elementHostWpf);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupWizardForm";
            this.Shown += new EventHandler(this.BackupWizardForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
