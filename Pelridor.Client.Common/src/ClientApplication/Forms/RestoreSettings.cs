/*
 * Holds the restore options the user picks: where files go back to, when existing files are
 * overwritten, and whether originals are kept. The public properties read and write the controls
 * directly, so the caller sets them before showing the form and reads them after an OK result. The
 * folder radio button, the read-only path box and the confirm button all lead to a folder browser.
 * The confirm button closes with OK only once folder mode has a path.
 */
using System;
using System.Windows.Forms;

using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Common;
using Pelridor.Properties;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controls;
using System.ServiceModel;

using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Net.Mail;
using Pelridor.Common;
using System.Drawing;

namespace Pelridor.Client.ClientApplication.Forms
{
    public partial class RestoreSettings : Form
    {
        public FileOverriding FileOverriding
        {
            get
            {
                // Index 0 is OnlyLater, 1 is AlwaysOverride and 2 is NoOverride; -1 (nothing
                // selected) falls back to OnlyLater.
                switch( fileOverridingComboBox.SelectedIndex )
                {
                    case 0: return FileOverriding.OnlyLater;
                    case 1: return FileOverriding.AlwaysOverride;
                    case 2: return FileOverriding.NoOverride;
                    default: return FileOverriding.OnlyLater;
                }
            }
            set
            {
                // Enum values not listed leave the current selection unchanged.
                switch( value )
                {
                    case FileOverriding.OnlyLater: fileOverridingComboBox.SelectedIndex = 0; break;
                    case FileOverriding.AlwaysOverride: fileOverridingComboBox.SelectedIndex = 1; break;
                    case FileOverriding.NoOverride: fileOverridingComboBox.SelectedIndex = 2; break;
                    default: break;
                }
            }
        }

        public string DestinationPath
        {
            // A null result means restore to the original place. In folder mode the text is
            // returned as is, so it is "" if no folder was ever picked.
            get 
            {
                return restoreToOriginalComboBox.Checked ? null : destFolderTextBox.Text;
            }
            set
            {
                // Null selects the original location and clears any path shown.
                if( value == null )
                {
                    restoreToOriginalComboBox.Checked = true;
                    restoreToFolderComboBox.Checked = false;
                    destFolderTextBox.Text = "";
                }
                else
                {
                    restoreToOriginalComboBox.Checked = false;
                    restoreToFolderComboBox.CheckedChanged -= restoreToFolderComboBox_CheckedChanged;
                    restoreToFolderComboBox.Checked = true;
                    restoreToFolderComboBox.CheckedChanged += restoreToFolderComboBox_CheckedChanged;
                    destFolderTextBox.Text = value;
                }

            }
        }
        public bool BackupOriginal
        {
            get { return backupOriginalsCheckBox.Checked; }
            set { backupOriginalsCheckBox.Checked = value; }
        }
        public bool RestoreToFolderMode
        {
            // The CheckedChanged handler is detached while the radio is set, so this setter
            // changes mode without opening the folder browser. With true, the original-location
            // option is also disabled.
            set
            {
                restoreToOriginalComboBox.Checked = !value;
                restoreToOriginalComboBox.Enabled = !value;
                restoreToFolderComboBox.CheckedChanged -= restoreToFolderComboBox_CheckedChanged;
                restoreToFolderComboBox.Checked = value;
                restoreToFolderComboBox.CheckedChanged += restoreToFolderComboBox_CheckedChanged;
            }
        }

        public bool ExchangeMod
        {
            // Only the original-location radio is touched; the folder radio keeps whatever state
            // it had.
            set
            {
                restoreToOriginalComboBox.Checked = !value;
                restoreToOriginalComboBox.Enabled = !value;
            }
        }
        public RestoreSettings()
		{
            InitializeComponent();

            Utils.BrendButton(flatButton3);
            Utils.BrendButton(flatButtonError);

            pictureBoxLogo.Image = BrandImages.LoginLogo;

            // Index 0 makes the FileOverriding getter return OnlyLater until the user or a caller
            // changes it.
            fileOverridingComboBox.SelectedIndex = 0;

            labelTitle.ForeColor = BrandImages.TekstLabel;

            Text = string.Format(AppResources.RestoreSettingsFormTitleFormat, BrandParameters.ProductName);
            Icon = BrandIcons.Main;
            pictureBoxLogo.Image = BrandImages.LoginLogo;

        }

        private void restoreToFolderComboBox_CheckedChanged( object sender, EventArgs e )
        {
            // CheckedChanged also fires when the radio is unchecked, so the browser opens only on
            // the switch to checked. Cancelling keeps the previous path.
            if( restoreToFolderComboBox.Checked )
            {
                using( FolderBrowserDialog fbd = new FolderBrowserDialog() )
                {
                    if( fbd.ShowDialog() == DialogResult.OK )
                    {
                        destFolderTextBox.Text = fbd.SelectedPath;
                    }
                }
            }
        }

        private void destFolderTextBox_Click( object sender, EventArgs e )
        {
            // The box is read-only, so clicking it is how the user changes the folder. Unchecking
            // and then checking forces a change to checked, so the browser opens even when folder
            // mode is already on.
            restoreToFolderComboBox.Checked = false;
            restoreToFolderComboBox.Checked = true;
        }

        private void flatButton3_Click( object sender, EventArgs e )
        {
            // With folder mode and no path, the browser opens instead of the form closing. After a
            // pick, the user must click again to confirm.
            if( restoreToFolderComboBox.Checked && destFolderTextBox.Text == "" )
            {
                using( FolderBrowserDialog fbd = new FolderBrowserDialog() )
                {
                    if( fbd.ShowDialog() == DialogResult.OK )
                    {
                        destFolderTextBox.Text = fbd.SelectedPath;
                    }
                }
            }
            else
            {
                // Setting DialogResult closes a modal form and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }
    }

}
