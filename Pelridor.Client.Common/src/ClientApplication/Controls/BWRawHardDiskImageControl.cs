/*
 * Wizard page for a raw disk image backup: it lists each hard drive from the remote service as a
 * radio button with a table of its volumes, and records the chosen drive in the backup set's job
 * parameters. The Load handler fetches the drives behind a wait dialog and builds the controls.
 * SetBackupSet can only check a saved drive once those controls exist. ValidateControl requires
 * one drive to be checked, and UpdateBackupSet replaces JobParams with a hard-drive-image job for
 * that drive.
 */
using NLog;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientService.BackupEngine;
using Pelridor.Client.ClientService.BackupEngine.HardDriveImage;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Functionality.Description;
using Pelridor.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class BWRawHardDiskImageControl : BackupWizardControl
    {
        private readonly static Logger nlogger = LogManager.GetCurrentClassLogger();

        public BWRawHardDiskImageControl()
        {
            this.InitializeComponent();
            // Maps each drive's radio button to its HardDrive; it stays empty until the Load
            // handler has filled it.
            radioButtonHardDrivesList = new Dictionary<RadioButton, HardDrive>();
        }

        private void BWRawHardDiskImageControl_Load(object sender, EventArgs e)
        {
            PleaseWaitForm.ExecuteDelegate executeInBackgroundDelegate = delegate()
            {
                // Runs inside the wait form and stores the result in hardDrives for
                // populateHardDrivesListView.
                hardDrives = RemoteServices.Instance.BackupSets.GetHardDrives();
            };

            FastLoadingControls.PleaseWaitForm.SetParent(Parent);
            FastLoadingControls.PleaseWaitForm.ShowDialog(executeInBackgroundDelegate);

            // If the fetch threw, the wait form exposes the exception, and the page shows an error
            // box and leaves the drive list empty.
            if (FastLoadingControls.PleaseWaitForm.Exception == null)
            {
                populateHardDrivesListView();
            }
            else
            {
                MessageBox.Show(AppResources.HARDDRIVESLOADERROR, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nlogger.ErrorException(FastLoadingControls.PleaseWaitForm.Exception.Message, FastLoadingControls.PleaseWaitForm.Exception);
            }
        }

        /// <summary>
        /// For each drive, adds a radio button followed by a details list of its logical disks to
        /// panelHardDrives.
        /// </summary>
        private void populateHardDrivesListView()
        {
            foreach (HardDrive hdd in hardDrives)
            {
                RadioButton hardDriveRadioButton = new RadioButton();
                formatRadioButton(hardDriveRadioButton, hdd);
                radioButtonHardDrivesList.Add(hardDriveRadioButton, hdd);
                // The lookup returns the same button just added; its CheckedChanged event is
                // hooked so checking any drive hides the error label.
                radioButtonHardDrivesList.Last(x => x.Key == hardDriveRadioButton).Key.CheckedChanged += new EventHandler(Key_CheckedChanged);
                ListView hardDiskListView = new ListView();
                hardDiskListView.SmallImageList = imageList;
                formatListView(hardDiskListView);

                foreach (LogicalDisk logicalDisk in hdd.LogicalDisks)
                {
                    ListViewItem item = new ListViewItem();
                    addItemsToListView(item, logicalDisk);
                    hardDiskListView.Items.Add(item);
                }

                // Sizing first to the content and then to the header text leaves each column sized
                // to fit its header.
                hardDiskListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                hardDiskListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        private void Key_CheckedChanged(object sender, EventArgs e)
        {
            setChooseHDDErrorVisibility(false);
        }

        private void formatRadioButton(RadioButton radioButton, HardDrive hdd)
        {
            panelHardDrives.Controls.Add(radioButton);
            // A top-docked control that is brought to front docks after the controls already in
            // the panel, so each new button or list appears below the ones added before it.
            radioButton.Dock = DockStyle.Top;
            radioButton.BringToFront();
            radioButton.Text = hdd.Name;
        }

        private void formatListView(ListView listView)
        {
            panelHardDrives.Controls.Add(listView);
            listView.BringToFront();
            listView.Columns.Add(AppResources.DiskLetter);
            listView.Columns.Add(AppResources.Volume);
            listView.Columns.Add(AppResources.FileSystem);
            listView.Columns.Add(AppResources.Size);
            listView.Columns.Add(AppResources.UsedSpace);
            listView.Dock = DockStyle.Top;
            listView.View = View.Details;
        }

        private void addItemsToListView(ListViewItem lvItem, LogicalDisk logicalDisk)
        {
            lvItem.Text = logicalDisk.DriveLetter.ToString() + ":\\";
            lvItem.ImageIndex = 0;
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, logicalDisk.Label + " (" + logicalDisk.DriveLetter.ToString() + ")"));
            // The file system column always shows "NTFS", whatever the volume actually uses.
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, "NTFS"));
            // Divides by 1024 cubed and formats with two decimals; for example, a Size of
            // 1073741824 is shown as "1.00 GB".
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, string.Format("{0:N2} GB", logicalDisk.Size / Math.Pow(1024, 3))));
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, string.Format("{0:N2} GB", logicalDisk.UsedSpace / Math.Pow(1024, 3))));
        }

        private HardDrive getSelectedHardDrive()
        {
            // When no radio button is checked, a new empty HardDrive is returned instead of null.
            HardDrive hardDrive = new HardDrive();

            foreach (KeyValuePair<RadioButton, HardDrive> pair in radioButtonHardDrivesList)
            {
                if (pair.Key.Checked)
                {
                    hardDrive = pair.Value;
                    return hardDrive;
                }
            }

            return hardDrive;
        }

        public override void SetBackupSet(BackupSet value)
        {
            this.backupSet = value;

            // A backup set without job parameters leaves every radio button unchecked.
            if (backupSet.JobParams == null)
            {
                return;
            }

            JobParams jobParams = JobParams.Parse(backupSet.JobParams);

            if (jobParams is JobParamsHardDriveImage)
            {
                JobParamsHardDriveImage hddJobParams = (JobParamsHardDriveImage)jobParams;

                foreach (KeyValuePair<RadioButton, HardDrive> pair in radioButtonHardDrivesList)
                {
                    // The saved drive is matched by its name against the button text; when
                    // SetBackupSet runs before the Load handler, the dictionary is empty and
                    // nothing is checked.
                    if (pair.Key.Text == hddJobParams.HardDrive.Name)
                    {
                        pair.Key.Checked = true;
                        break;
                    }
                }
            }
        }

        public override bool ValidateControl()
        {
            foreach (KeyValuePair<RadioButton, HardDrive> pair in radioButtonHardDrivesList)
            {
                if (pair.Key.Checked)
                {
                    return true;
                }
            }

            // The red label stays visible until the user checks a drive, which triggers
            // Key_CheckedChanged.
            setChooseHDDErrorVisibility(true);

            return false;
        }

        public override void UpdateBackupSet()
        {
            // Any previous job parameters are replaced, not merged, by a new hard-drive-image job
            // for the selected drive.
            JobParamsHardDriveImage jobParams = new JobParamsHardDriveImage();

            jobParams.HardDrive = getSelectedHardDrive();

            backupSet.JobParams = jobParams.GetString();
            backupSet.BackupSetBackupType = BackupSet.BackupType.Raw;
        }

        private void setChooseHDDErrorVisibility(bool visible)
        {
            this.labelChooseHDDError.Visible = visible;
        }
    }
}
