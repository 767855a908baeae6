/*
 * Collects restore settings for a set of backed-up files and starts a restore job through the
 * remote backup-set service. The two radio buttons choose between downloading to a local folder
 * with an overwrite policy and instant import with a folder, an import option and credentials.
 * Each mode enables only its own controls, and every input change re-runs updateBtnOk so OK is
 * enabled only when the active mode is complete. In import mode, clicking OK first verifies the
 * credentials remotely, and only then builds and submits the job.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Common;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Forms {
    public partial class RestoreHyperV : Form {
        public RestoreHyperV(ClientFileInfo[] fileInfos) {
            this.fileInfos = fileInfos;
            InitializeComponent();
            Utils.BrendButton(flatButtonOK);

            // The designer sets Download as checked before attaching its handler, so the event
            // never fired; calling it here applies the initial enabled states.
            radioButtonDownload_CheckedChanged(null, null);
            // These assignments raise SelectedIndexChanged, which re-evaluates the OK button once
            // the defaults exist.
            fileOverridingComboBox.SelectedIndex = 0;
            comboBoxHVParam.SelectedIndex = 0;
            Text = string.Format(AppResources.FileVersionsFormTitleFormat, GlobalSettings.BrandParameters.ProductName);
            Icon = GlobalSettings.BrandIcons.Main;
            pictureBoxLogo.Image = GlobalSettings.BrandImages.LoginLogo;
        }

        private void FolderSel_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog fd = new FolderBrowserDialog())
            if (fd.ShowDialog(   ) == DialogResult.OK)
            {
                select_Folder.Text = fd.SelectedPath;
            }
        }

        private void FolderSelectImport_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fd = new FolderBrowserDialog())
            if (fd.ShowDialog() == DialogResult.OK)
            {
                select_folderHV.Text = fd.SelectedPath;
            }
        }

        private void Restore() {
            RestoreJob rj = new RestoreJob();
            rj.Files = fileInfos;
            // The property maps combo index 0, 1 and 2 to OnlyLater, AlwaysOverride and
            // NoOverride, and any other index to OnlyLater. It is read in both modes, even though
            // the combo is disabled during import.
            rj.FileOverriding = FileOverriding;
            if (radioButtonDownload.Checked)
                rj.DestinationPath = select_Folder.Text;
            else rj.DestinationPath = select_folderHV.Text;
            rj.BackupOriginal = false;


            if (radioButtonImport.Checked)
            {
                rj.HVIsInstantRestoring = true;
                // The raw combo index is sent, so with the two designer items this is 0 or 1.
                rj.HVRestoreOption = comboBoxHVParam.SelectedIndex;
                rj.HVUser = HV_User.Text;
                rj.HVPassword = HV_Password.Text;
            }
            else rj.HVIsInstantRestoring = false;

            RemoteServices.Instance.BackupSets.RestoreStart(rj);
            // The job is marked Initializing and handed to the restore view only when the cache
            // holds a job after the start call.
            if (Cache.Instance.RestoreJob != null) {
                Cache.Instance.RestoreJob.State = RestoreState.Initializing;
                RestoreView.Instance.SetActiveRestoreJob(Cache.Instance.RestoreJob);
            }
            // Setting DialogResult closes the form when it is shown as a modal dialog.
            DialogResult = DialogResult.OK;
        }

        
        private void radioButtonDownload_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDownload.Checked)
            {
                FolderSel.Enabled = true;
                FolderSelectImport.Enabled = false;
                fileOverridingComboBox.Enabled = true;
                HV_User.Enabled = false;
                HV_Password.Enabled = false;
                comboBoxHVParam.Enabled = false;
            }
            else
            {
                FolderSel.Enabled = false;
                FolderSelectImport.Enabled = true;
                fileOverridingComboBox.Enabled = false;
                HV_User.Enabled = true;
                HV_Password.Enabled = true;
                comboBoxHVParam.Enabled = true;
            }
            // Switching radios raises CheckedChanged on both buttons, so this handler also runs
            // when Import becomes checked and re-applies the states.
            updateBtnOk();
        }

        private void flatButtonOK_Click(object sender, EventArgs e)
        {
            if (radioButtonImport.Checked)
            {
                // An empty or null message means the credentials passed. Otherwise the message is
                // shown and the dialog stays open without restoring.
                string sMess = RemoteServices.Instance.BackupSets.HV_VerifyCredentialsAndImportCommand(HV_User.Text, HV_Password.Text);
                if (string.IsNullOrEmpty(sMess))
                    Restore();
                else MessageBox.Show(sMess, GlobalResources.ErrorLabel, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
                
                else Restore();
        }

        


        /// <summary>
        /// Download needs a folder and an overwrite choice. Import needs a folder, a user, a
        /// password and an import option. If neither radio is checked, the button keeps its current
        /// state.
        /// </summary>
        private void updateBtnOk()
        {
            if (radioButtonDownload.Checked)
                flatButtonOK.Enabled = !string.IsNullOrEmpty(select_Folder.Text) && (0 <= fileOverridingComboBox.SelectedIndex);

            else if (radioButtonImport.Checked)
            flatButtonOK.Enabled = !string.IsNullOrEmpty(select_folderHV.Text) 
                && (!string.IsNullOrEmpty(HV_User.Text)) 
                && (!string.IsNullOrEmpty(HV_Password.Text)) 
                && (0 <= comboBoxHVParam.SelectedIndex);
        }

        private void select_Folder_TextChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void fileOverridingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void radioButtonImport_CheckedChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void select_folderHV_TextChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void HV_User_TextChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void HV_Password_TextChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void comboBoxHVParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateBtnOk();
        }

        private void RestoreHyperV_Load(object sender, EventArgs e) {
            // When the entry assembly's version is at or below this threshold, instant import
            // cannot be selected and the user is told why.
            if (Assembly.GetEntryAssembly().GetName().Version <= new System.Version("3.7.8.0")) {
                radioButtonImport.Enabled = false;
                MessageBox.Show(GlobalResources.InstantRestoringNotAvailableInCurrentVersionInfo, GlobalResources.InformationLabel, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
