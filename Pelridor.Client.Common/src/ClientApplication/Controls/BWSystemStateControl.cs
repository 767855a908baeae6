/*
 * A wizard page that chooses the sources of a system-state or disk-image backup and where its
 * temporary data goes. The sources are a system state entry, the boot volume node and logical
 * disks grouped by hard drive; the temporary data goes either to a local fixed drive or to a
 * network folder with credentials. The constructor calls refresh, which asks RemoteServices for
 * drives and volumes, builds the tree and fills the temp drive list. SetBackupSet loads stored
 * settings into the controls through refreshView, and UpdateBackupSet writes the controls back
 * through refreshBackupSet. Every tree click goes through getSelectionFromTreeView, which rebuilds
 * selectedLogicalDisks and ignoredDrives, so that drives chosen as sources drop out of the temp
 * target list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Properties;
using Pelridor.Common.Win32;
using Pelridor.Client.ClientApplication.Forms;
using System.IO;
using System.Linq;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class BWSystemStateControl : BackupWizardControl
    {
        /// <summary>
        /// Assigned by SetBackupSet. refreshBackupSet dereferences it without a null check, so
        /// SetBackupSet must run before UpdateBackupSet.
        /// </summary>
        private BackupSet backupSet;
        /// <summary>
        /// Set by checkOSVersion. When false, no system state node is created and systemStateNode
        /// stays null.
        /// </summary>
        private bool useSystemState;
        /// <summary>
        /// True when the OS edition string contains "Home"; the network temp option is then
        /// disabled.
        /// </summary>
        private bool noNetTemp;
        /// <summary>
        /// These two flags mirror the check state of the system state node and the boot volume
        /// node. getSelectionFromTreeView reads them from the tree, and setSelectionToTreeView
        /// pushes them back into it.
        /// </summary>
        private bool systemStateSelected;
        private bool systemReservedSelected;
        /// <summary>
        /// Recomputed by checkForceSSBackupTargetOnSysVolControlStatus. refreshBackupSet saves the
        /// force checkbox value only while this is true.
        /// </summary>
        private bool forceSSBackupTargetOnSystemVolumeOptionAvailable;

        /// <summary>
        /// Both arrays come from RemoteServices in refresh. The tree is built from hardDisks, while
        /// volumes supply sizes, drive letters and the boot and system flags.
        /// </summary>
        private Pelridor.Common.Functionality.Description.HardDrive[] hardDisks;
        private Pelridor.Common.Win32.Volume[] volumes;
        private Pelridor.Common.Win32.Volume systemVolume;
        private Pelridor.Common.Win32.Volume bootVolume;
        /// <summary>
        /// Replaced by a clone whenever checkSystemStateNode puts the node back into the tree, so
        /// identity comparisons against it use the current instance.
        /// </summary>
        private TriStateTreeNode systemStateNode;
        private TriStateTreeNode systemReservedNode;
        /// <summary>
        /// The partition node whose drive letter is contained in systemVolume's letter; it stays
        /// null if no partition matched.
        /// </summary>
        private TriStateTreeNode systemVolumeNode;

        private const string SYSTEMSTATE_OPTION_NAME = "System State";

        public BWSystemStateControl()
        {
            // InitializeComponent must run first because refresh fills the controls it creates. As
            // a result, constructing the control already calls the remote service.
            InitializeComponent();
            refresh();
        }

        public override void SetBackupSet(BackupSet value)
        {
            backupSet = value;
            // The tree already exists from the constructor, so refreshView can map the stored disk
            // letters onto its nodes.
            refreshView();
        }

        public override void UpdateBackupSet()
        {
            refreshBackupSet();
        }

        public override bool ValidateControl()
        {
            // Any earlier error is cleared first so that a passing validation leaves the label
            // hidden. Checks then run in order, and the first failure shows its message and
            // returns false.
            showError(false, "");
            if (radioButtonTempDiskLocalization.Checked && checkedListBoxDriver.CheckedItems.Count == 0)
            {
                showError(true, AppResources.ErrorSystemStateDiscSelected);
                return false;
            }

            if (radioButtonNet.Checked)
            {
                if (textBoxNetPath.Text.Length == 0)
                {
                    showError(true, AppResources.ErrorMsgNetFolder);
                    return false;
                }

                // An absolute path parses as a file URI. "\\server\share" gets host "server" and
                // passes, while "C:\temp" gets an empty host and is rejected. Text that cannot be
                // parsed at all throws and gets the same message.
                try
                {
                    Uri uri = new Uri(textBoxNetPath.Text);
                    if ("".Equals(uri.Host))
                    {
                        showError(true, AppResources.ErrorMsgNetFolder);
                        return false;
                    }
                }
                catch (Exception)
                {
                    showError(true, AppResources.ErrorMsgNetFolder);
                    return false;
                }

                // When impersonation is off in the wizard, empty strings are passed instead of the
                // wizard's user and password.
                string impersonationLogin = "";
                string impersonationPassword = "";
                if (BackupWizzard.Instance.impersonationEnabled.Checked)
                {
                    impersonationLogin = BackupWizzard.Instance.impersonationUser.Text;
                    impersonationPassword = BackupWizzard.Instance.impersonationPassword.Text;
                }

                try
                {
                    if (!RemoteServices.Instance.BackupSets.NetFolderTestConnect(textBoxNetPath.Text, textBoxLogin.Text, textBoxPassword.Text, impersonationLogin, impersonationPassword))
                    {
                        showError(true, AppResources.MSG_ERROR_ACCESS_TO_DIRECTORY);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    showError(true, AppResources.MSG_ERROR_ACCESS_TO_DIRECTORY + " " + ex.Message);
                    return false;
                }
            }

            // This is reached only after every network check has passed. The warning is
            // informational and validation continues.
            if (radioButtonNet.Checked)
            {
                System.Windows.Forms.MessageBox.Show(AppResources.WARNING_VHD_NETWORKPATH_ADMIN_NEEDED, AppResources.WARNING_INFO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            // When the boot volume node or any disk is selected, at least one selected disk must
            // sit on a volume larger than 512 MB. With only the boot volume node checked, the loop
            // has no disks to examine and this check fails.
            if (systemReservedSelected || selectedLogicalDisks.Count > 0)
            {
                bool diskAbove512 = false;
                uint minimalSize = 512 * 1024 * 1024; //512MB in bytes = 536870912
                foreach (Pelridor.Common.Functionality.Description.LogicalDisk disk in selectedLogicalDisks)
                {
                    foreach (Pelridor.Common.Win32.Volume vol in volumes)
                    {
                        // A volume matches when its drive-letter string contains the disk's letter
                        // character.
                        if (vol.DriveLetter.Contains(disk.DriveLetter) && vol.Capacity > minimalSize)
                        {
                            diskAbove512 = true;
                        }
                    }
                }
                if (!diskAbove512)
                {
                    showError(true, AppResources.BWSystemState_NO_DISK_WITH_SIZE_ABOVE_512MB_SELECTED);
                    return false;
                }
            }
            else if (!systemStateSelected)
            {
                showError(true, AppResources.BWSystemState_NO_SOURCE_SELECTED);
                return false;
            }

            return true;
        }

        public override void Clear()
        { }

        public override void SetType(BackupSet.BackupType value)
        { }

        #region Private methods

        private void showError(bool show, string text)
        {
            // Visibility and text change together; calling with false and "" clears the error.
            systemstate_Error.Visible = show;
            systemstate_Error.Text = text;
        }

        private void refreshView()
        {
            // Without system state settings, the controls keep their designer defaults: VSS copy
            // and a local temp disk.
            if (backupSet == null || backupSet.SystemStateBackup == null)
            {
                return;
            }

            if (backupSet.SystemStateBackup.SystemStateType == BackupSet.SystemStateType.SystemState)
            {
                systemStateSelected = true;
            }
            else
            {
                systemStateSelected = backupSet.SystemStateBackup.AddSystemState;
            }

            /*
             * ALL CRITICAL checkbox is forced to true for a VHD backup without additional disks.
             */
            if ((backupSet.SystemStateBackup.SystemStateType == BackupSet.SystemStateType.VHD && string.IsNullOrEmpty(backupSet.SystemStateBackup.AddDisc)))
            {
                // Setting Checked raises CheckedChanged when the value changes. Its handler checks
                // the system volume and boot volume nodes and re-reads the tree, which is how
                // systemReservedSelected becomes true in this branch without being loaded from the
                // settings.
                checkBoxAllCritical.Checked = true;
            }
            else
            {
                checkBoxAllCritical.Checked = backupSet.SystemStateBackup.AllCritical;
                systemReservedSelected = backupSet.SystemStateBackup.AddSystemReserved;
            }

            /*
             * getting selected disks, SystemReserved and SystemState are selected/not selected when objects are added to treeview.
             */

            if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.AddDisc))
            {
                // AddDisc is a comma-separated list such as "D:,E:\". Each entry is trimmed of a
                // trailing backslash and compared with "X:" built from a disk's letter.
                selectedLogicalDisks.Clear();

                string[] disks = backupSet.SystemStateBackup.AddDisc.Split(new char[] { ',' });
                foreach (string disk in disks)
                {
                    string disc = disk.TrimEnd(new char[] { '\\' });
                    foreach (var item in logicalDisksList)
                    {
                        // refreshBackupSet leaves the system volume out of AddDisc while
                        // all-critical is on, so it is added back here whenever all-critical is
                        // checked.
                        if (checkBoxAllCritical.Checked && systemVolume.DriveLetter.Contains(item.Value.DriveLetter))
                        {
                            selectedLogicalDisks.Add(item.Value);
                        }
                        if (string.Format("{0}:", item.Value.DriveLetter) == disc)
                        {
                            selectedLogicalDisks.Add(item.Value);
                        }
                    }
                }
            }
            // This pushes the flags and disk list into the node checks and recomputes the force
            // option and temp drive list. That must happen before the force checkbox and temp
            // drive are restored below.
            setSelectionToTreeView();

            checkBoxForceSSTempOnSystemVol.Checked = backupSet.SystemStateBackup.ForceSaveOnSysVolume;

            // The two VSS radio buttons share a group box, so checking one unchecks the other.
            if (backupSet.SystemStateBackup.VssFullBackup)
            {
                radioButtonVssFull.Checked = true;
            }
            else
            {
                radioButtonVssCopy.Checked = true;
            }

            if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.TmpDisc))
            {
                radioButtonTempDiskLocalization.Checked = true;
                // List entries are DriveInfo names such as "D:\", compared case-insensitively. A
                // drive excluded from the list by refreshLocalTempDriveList cannot be restored
                // here.
                for (int i = 0; i < checkedListBoxDriver.Items.Count; i++)
                {
                    if ((checkedListBoxDriver.Items[i] as string).Equals(backupSet.SystemStateBackup.TmpDisc, StringComparison.OrdinalIgnoreCase))
                    {
                        checkedListBoxDriver.SetItemChecked(i, true);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.TmpNetFolder))
                {
                    textBoxNetPath.Text = backupSet.SystemStateBackup.TmpNetFolder;
                    // Checking this radio button runs its handler, which enables the network
                    // fields and clears any checked drive.
                    radioButtonNet.Checked = true;
                }

                if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.Password))
                {
                    textBoxPassword.Text = backupSet.SystemStateBackup.Password;
                }

                if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.User))
                {
                    textBoxLogin.Text = backupSet.SystemStateBackup.User;
                }
            }

            checkBoxDeleteLocal.Checked = backupSet.SystemStateBackup.ClearTmpPath;
        }

        /// <summary>
        /// Refresh BackupSet according to GUI
        /// </summary>
        private void refreshBackupSet()
        {
            // A missing settings object is created so that every field below has somewhere to go.
            if (backupSet.SystemStateBackup == null)
            {
                backupSet.SystemStateBackup = new SystemState();
            }

            /*
             * SystemState will be calculated later on the server...
             */
            backupSet.SystemStateBackup.SystemStateType = BackupSet.SystemStateType.Unavailable;

            backupSet.SystemStateBackup.ClearTmpPath = checkBoxDeleteLocal.Checked;

            // AllCritical is true when the checkbox is checked or when both the boot volume node
            // and the system volume node are checked. This dereferences both nodes.
            if (checkBoxAllCritical.Checked)
            {
                backupSet.SystemStateBackup.AllCritical = checkBoxAllCritical.Checked;
            }
            else if (systemReservedNode.Checked && systemVolumeNode.Checked)
            {
                backupSet.SystemStateBackup.AllCritical = true;
            }
            else
            {
                backupSet.SystemStateBackup.AllCritical = false;
            }

            backupSet.SystemStateBackup.AddSystemReserved = systemReservedSelected;
            backupSet.SystemStateBackup.AddSystemState = systemStateSelected;

            // AddDisc is rebuilt from scratch. For example, with C: as the system volume, C: and
            // D: selected and AllCritical on, the result is "D:", because C: is covered by
            // all-critical.
            backupSet.SystemStateBackup.AddDisc = string.Empty;
            foreach (Pelridor.Common.Functionality.Description.LogicalDisk logicalDisk in selectedLogicalDisks)
            {
                if (backupSet.SystemStateBackup.AllCritical && systemVolumeNode.Checked && systemVolume.DriveLetter.Contains(logicalDisk.DriveLetter))
                {
                    continue;
                }
                if (backupSet.SystemStateBackup.AddDisc.Length > 0)
                {
                    backupSet.SystemStateBackup.AddDisc += ",";
                }
                backupSet.SystemStateBackup.AddDisc += string.Format("{0}:", logicalDisk.DriveLetter);
            }

            // The boot volume's DeviceID is stored only when that node is chosen on its own.
            // Otherwise the previously stored value is left as it was.
            if (systemReservedSelected && !backupSet.SystemStateBackup.AllCritical)
            {
                backupSet.SystemStateBackup.SystemReservedGuid = bootVolume.DeviceID;
            }

            if (forceSSBackupTargetOnSystemVolumeOptionAvailable)
            {
                backupSet.SystemStateBackup.ForceSaveOnSysVolume = checkBoxForceSSTempOnSystemVol.Checked;
            }
            else
            {
                /*
                 * If this option is not available it should be false
                 */
                backupSet.SystemStateBackup.ForceSaveOnSysVolume = false;
            }

            // All temp fields are cleared first so only the chosen target's values remain. For
            // example, switching from network to disk drops the stored user and password.
            backupSet.SystemStateBackup.TmpDisc = string.Empty;
            backupSet.SystemStateBackup.TmpNetFolder = string.Empty;
            backupSet.SystemStateBackup.User = string.Empty;
            backupSet.SystemStateBackup.Password = string.Empty;
            if (radioButtonTempDiskLocalization.Checked)
            {
                // The click handler keeps at most one drive checked, so the first checked item is
                // the choice.
                if (checkedListBoxDriver.CheckedItems.Count > 0)
                {
                    backupSet.SystemStateBackup.TmpDisc = checkedListBoxDriver.CheckedItems[0].ToString();
                }
            }
            else if (radioButtonNet.Checked)
            {
                if (!string.IsNullOrEmpty(textBoxNetPath.Text))
                {
                    backupSet.SystemStateBackup.TmpNetFolder = textBoxNetPath.Text;
                }
                if (!string.IsNullOrEmpty(textBoxLogin.Text))
                {
                    backupSet.SystemStateBackup.User = textBoxLogin.Text;
                }
                if (!string.IsNullOrEmpty(textBoxPassword.Text))
                {
                    backupSet.SystemStateBackup.Password = textBoxPassword.Text;
                }
            }

            backupSet.SystemStateBackup.VssFullBackup = radioButtonVssFull.Checked;
            // The backup type is forced to SystemState, and its single path item is
            // "WindowsImageBackup", whatever was stored before.
            backupSet.BackupSetBackupType = BackupSet.BackupType.SystemState;

            backupSet.PathItem = new PathItem[] { new PathItem("WindowsImageBackup") };
        }

        /// <summary>
        /// Refresh backup elements and disk list
        /// </summary>
        private void refresh()
        {
            // checkOSVersion must come first because createTreeView depends on useSystemState.
            checkOSVersion();
            hardDisks = RemoteServices.Instance.BackupSets.GetHardDrives();
            volumes = RemoteServices.Instance.BackupSets.GetVolumes();

            // A volume flagged as both boot and system is recorded as both the boot and the
            // system volume.
            foreach (Pelridor.Common.Win32.Volume volume in volumes)
            {
                if (volume.BootVolume)
                {
                    bootVolume = volume;
                }
                if (volume.SystemVolume)
                {
                    systemVolume = volume;
                }
            }

            // When no hard drive list arrives, an error box is shown, and the tree and temp list
            // stay empty.
            if (hardDisks != null)
            {
                createTreeView();
                refreshLocalTempDriveList();
                disableControlsAtStart();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Pelridor.Properties.AppResources.HARDDRIVESLOADERROR, Pelridor.Properties.AppResources.ERROR, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public void createTreeView()
        {
            // BeginUpdate and EndUpdate suppress redraws while nodes are added in bulk. Top-level
            // nodes come in this order: system state (when supported), the boot volume node, then
            // one container per hard disk.
            treeViewBackupElements.BeginUpdate();

            if (useSystemState)
            {
                systemStateNode = new TriStateTreeNode(SYSTEMSTATE_OPTION_NAME, systemstateIconId, systemstateIconId);
                treeViewBackupElements.Nodes.Add(systemStateNode);
            }

            // The boot volume node is labelled with the boot volume's own label, and its tooltip
            // shows used space and total size.
            string label = bootVolume.Label;
            systemReservedNode = new TriStateTreeNode(label, systemReservedIconId, systemReservedIconId);
            systemReservedNode.ToolTipText = string.Format("{0}: {1}", AppResources.UsedSpace, Pelridor.Common.Win32.Volume.ParseSize(bootVolume.Capacity - bootVolume.FreeSpace)) + Environment.NewLine + string.Format("{0}: {1}", AppResources.Size, Pelridor.Common.Win32.Volume.ParseSize(bootVolume.Capacity));
            treeViewBackupElements.Nodes.Add(systemReservedNode);

            // Disks are walked from last to first and numbered hardDisks.Length - i. With three
            // disks, i=2 gives "HDD #1" and i=0 gives "HDD #3", so the last array entry is shown
            // first as #1.
            for (int i = (hardDisks.Length - 1); i >= 0; i--)
            {
                TriStateTreeNode driveNode = new TriStateTreeNode(string.Format("HDD #{0}", hardDisks.Length - i), diskIconId, diskIconId);
                driveNode.IsContainer = true;
                treeViewBackupElements.Nodes.Add(driveNode);
                foreach (Pelridor.Common.Functionality.Description.LogicalDisk logicalDisk in hardDisks[i].LogicalDisks)
                {
                    // The label is "Label (X:)", or just "(X:)" when the disk has no label.
                    string labelOnDisk = string.Empty;
                    if (!string.IsNullOrEmpty(logicalDisk.Label))
                    {
                        labelOnDisk += string.Format("{0} ", logicalDisk.Label);
                    }
                    labelOnDisk += string.Format("({0}:)", logicalDisk.DriveLetter);
                    Pelridor.Common.Win32.Volume vol = Pelridor.Common.Win32.Volume.GetVolumeByLetter(logicalDisk.DriveLetter, volumes);
                    string toolTipText = string.Format("{0}: {1}", AppResources.UsedSpace, Pelridor.Common.Win32.Volume.ParseSize(vol.Capacity - vol.FreeSpace)) + Environment.NewLine + string.Format("{0}: {1}", AppResources.Size, Pelridor.Common.Win32.Volume.ParseSize(vol.Capacity));

                    TriStateTreeNode partNode = new TriStateTreeNode(labelOnDisk, partitionIconId, partitionIconId);
                    partNode.ToolTipText = toolTipText;
                    // logicalDisksList is what both the selection reader and the selection writer
                    // use to map a partition node back to its disk.
                    logicalDisksList.Add(partNode, logicalDisk);
                    driveNode.Nodes.Add(partNode);

                    // If several partitions match the system volume's letter, the last one becomes
                    // systemVolumeNode.
                    if (systemVolume.DriveLetter.Contains(logicalDisk.DriveLetter))
                    {
                        systemVolumeNode = partNode;
                    }
                }
            }
            treeViewBackupElements.EndUpdate();
            treeViewBackupElements.ExpandAll();
        }

        private void checkOSVersion()
        {
            OSVersion.Version getVersionAsEnumType = OSVersion.GetCurrentVersion();
            // System state is offered only for the OS versions listed here.
            useSystemState = ((getVersionAsEnumType == OSVersion.Version.Windows7) || (getVersionAsEnumType == OSVersion.Version.WindowsServer2008r2) ||
                (getVersionAsEnumType == OSVersion.Version.Windows8) || (getVersionAsEnumType == OSVersion.Version.WindowsServer2012) ||
                (getVersionAsEnumType == OSVersion.Version.Windows81) || (getVersionAsEnumType == OSVersion.Version.WindowsServer2012r2) ||
                (getVersionAsEnumType == OSVersion.Version.WindowsServer10r15) || (getVersionAsEnumType == OSVersion.Version.Windows10r14));

            string operatingSystemEdition = Pelridor.Common.Utils.OSVersionInfo.Edition;
            // A null or empty edition leaves noNetTemp at its previous value, which is false on
            // first use.
            if (!(null == operatingSystemEdition || "".Equals(operatingSystemEdition)))
            {
                noNetTemp = operatingSystemEdition.Contains("Home");
            }

            // The network fields are disabled again at start by disableControlsAtStart; the
            // network radio button's handler enables them.
            radioButtonNet.Enabled = !noNetTemp;
            setNetLocalizationControlsStatus(!noNetTemp);
        }

        private void getSelectionFromTreeView()
        {
            // Both lists are rebuilt from the current node checks. Container nodes are not read;
            // only their partition children found in logicalDisksList are.
            ignoredDrives.Clear();
            selectedLogicalDisks.Clear();

            foreach (TriStateTreeNode disk in treeViewBackupElements.Nodes)
            {
                if (disk == systemStateNode)
                {
                    systemStateSelected = disk.Checked;
                }
                else if (disk == systemReservedNode)
                {
                    systemReservedSelected = disk.Checked;
                }
                else
                {
                    foreach (TriStateTreeNode node in disk.Nodes)
                    {
                        if (logicalDisksList.ContainsKey(node))
                        {
                            char driveLetter = logicalDisksList[node].DriveLetter;
                            if (node.Checked)
                            {
                                // Checked partitions are added to ignoredDrives so that
                                // refreshLocalTempDriveList drops them as temp targets.
                                ignoredDrives.Add(driveLetter.ToString());
                                selectedLogicalDisks.Add(logicalDisksList[node]);
                            }
                        }
                    }
                }
            }

            // A change here runs checkBoxAllCritical_CheckedChanged, which sets both nodes to the
            // new value and re-reads the tree. So with both checked, unchecking the system volume
            // node also unchecks the boot volume node. The re-read produces the same value, so the
            // event chain stops there.
            checkBoxAllCritical.Checked = systemVolumeNode.Checked && systemReservedNode.Checked;

            /*
             * Checking if checkBoxForceSSTempOnSystemVol should be enabled
             */
            checkForceSSBackupTargetOnSysVolControlStatus();

            refreshLocalTempDriveList();
        }

        private void setSelectionToTreeView()
        {
            // Letters of checked disks are appended to ignoredDrives; the list is not cleared here
            // first.
            treeViewBackupElements.BeginUpdate();
            foreach (TriStateTreeNode disk in treeViewBackupElements.Nodes)
            {
                if (disk == systemStateNode)
                {
                    disk.Checked = systemStateSelected;
                }
                else if (disk == systemReservedNode)
                {
                    disk.Checked = systemReservedSelected;
                }
                else
                {
                    foreach (TriStateTreeNode node in disk.Nodes)
                    {
                        if (logicalDisksList.ContainsKey(node))
                        {
                            if (selectedLogicalDisks.Contains(logicalDisksList[node]))
                            {
                                node.Checked = true;
                                ignoredDrives.Add(logicalDisksList[node].DriveLetter.ToString());
                            }
                            else
                            {
                                node.Checked = false;
                            }
                        }
                    }
                }
            }
            treeViewBackupElements.EndUpdate();

            /*
             * Checking if checkBoxForceSSTempOnSystemVol should be enabled
             */
            checkForceSSBackupTargetOnSysVolControlStatus();

            refreshLocalTempDriveList();
        }

        private void refreshLocalTempDriveList()
        {
            // The checked entry is remembered by text, because clearing the items drops all
            // checks. If several are checked, the last one is kept.
            var cache = string.Empty;

            foreach (int index in checkedListBoxDriver.CheckedIndices)
            {
                cache = checkedListBoxDriver.Items[index].ToString();
            }

            checkedListBoxDriver.Items.Clear();
            // This list comes from the drives of the machine running this control, while the tree
            // comes from RemoteServices.
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.DriveType == DriveType.Fixed)
                {
                    bool toAdd = true;
                    foreach (string driveLetter in ignoredDrives)
                    {
                        // The match is by substring: ignoredDrives holding "D" removes "D:\".
                        if (drive.Name.Contains(driveLetter))
                        {
                            toAdd = false;
                        }
                    }

                    // With system state selected, the system volume is offered only when the force
                    // checkbox is checked, even if it was not excluded above.
                    if (systemStateSelected && drive.Name.Contains(systemVolume.DriveLetter))
                    {
                        toAdd = checkBoxForceSSTempOnSystemVol.Checked;
                    }

                    if (toAdd)
                    {
                        checkedListBoxDriver.Items.Add(drive.Name);
                    }
                }
            }

            // The remembered entry is re-checked only if it is still listed. Otherwise nothing is
            // checked, which ValidateControl rejects for a local temp disk.
            for (int i = 0; i < checkedListBoxDriver.Items.Count; i++)
            {
                if (checkedListBoxDriver.Items[i].ToString() == cache)
                {
                    checkedListBoxDriver.SetItemChecked(i, true);
                }
            }
        }

        private void disableControlsAtStart()
        {
            // The default argument is false, so the network fields start disabled whatever
            // checkOSVersion set.
            setNetLocalizationControlsStatus();
            checkForceSSBackupTargetOnSysVolControlStatus();
        }

        private void checkForceSSBackupTargetOnSysVolControlStatus()
        {
            // useSystemState is tested first, so systemStateNode is not touched when the node was
            // never created. The option applies only when system state is checked and the system
            // volume itself is not a source.
            forceSSBackupTargetOnSystemVolumeOptionAvailable = useSystemState && systemStateNode.Checked && !systemVolumeNode.Checked;
            checkBoxForceSSTempOnSystemVol.Enabled = forceSSBackupTargetOnSystemVolumeOptionAvailable && radioButtonTempDiskLocalization.Checked;

            // A disabled checkbox is also unchecked, so a hidden choice is not saved by
            // refreshBackupSet.
            if (!checkBoxForceSSTempOnSystemVol.Enabled)
            {
                //Turning off this option if it's not necessary
                checkBoxForceSSTempOnSystemVol.Checked = false;
            }
        }

        private void setNetLocalizationControlsStatus(bool enabled = false)
        {
            // The default argument of false disables all five controls.
            labelPassword.Enabled = enabled;
            labelUserName.Enabled = enabled;
            textBoxPassword.Enabled = enabled;
            textBoxLogin.Enabled = enabled;
            textBoxNetPath.Enabled = enabled;
        }
        #endregion

        #region GUI Events
        private void checkedListBoxDriver_Click(object sender, EventArgs e)
        {
            showError(false, "");

            // With CheckOnClick the clicked item toggles itself, and all the others are unchecked
            // here, which makes the list single-choice.
            for (int i = 0; i < checkedListBoxDriver.Items.Count; i++)
            {
                if (i != checkedListBoxDriver.SelectedIndex)
                {
                    checkedListBoxDriver.SetItemChecked(i, false);
                }
            }
        }

        private void radioButtonTempDiskLocalization_CheckedChanged(object sender, EventArgs e)
        {
            bool check = ((RadioButton)sender).Checked;
            // The force checkbox depends on the disk radio button, so its state is re-evaluated
            // here.
            checkedListBoxDriver.Enabled = check;
            checkForceSSBackupTargetOnSysVolControlStatus();
        }

        private void radioButtonTempNetLocalization_CheckedChanged(object sender, EventArgs e)
        {
            bool check = ((RadioButton)sender).Checked;
            setNetLocalizationControlsStatus(check);
            // Choosing a network folder clears any checked drive, so switching back to disk mode
            // starts with no drive chosen.
            if (check == true)
            {
                for (int i = 0; i < checkedListBoxDriver.Items.Count; i++)
                {
                    checkedListBoxDriver.SetItemChecked(i, false);
                }
            }
        }

        private void treeViewBackupElements_Click(object sender, EventArgs e)
        {
            // Click and DoubleClick both come here, so the selection is re-read after every click.
            showError(false, "");
            getSelectionFromTreeView();
        }

        private void checkBoxAllCritical_CheckedChanged(object sender, EventArgs e)
        {
            // The system volume and boot volume nodes follow the checkbox. The null checks cover a
            // system volume that matched no partition.
            treeViewBackupElements.BeginUpdate();
            checkSystemStateNode();
            if (systemVolumeNode != null)
            {
                systemVolumeNode.Checked = checkBoxAllCritical.Checked;
            }
            if (systemReservedNode != null)
            {
                systemReservedNode.Checked = checkBoxAllCritical.Checked;
            }
            treeViewBackupElements.EndUpdate();
            getSelectionFromTreeView();
        }

        private void checkSystemStateNode()
        {
            if (useSystemState)
            {
                // Turning all-critical on removes the system state node and unchecks it. Turning
                // it off puts a clone back at index 0 if it is missing, and the field then points
                // to that clone.
                if (checkBoxAllCritical.Checked)
                {
                    treeViewBackupElements.Nodes.Remove(systemStateNode);
                    systemStateNode.Checked = false;
                }
                else
                {
                    if (!treeViewBackupElements.Nodes.Contains(systemStateNode))
                    {
                        systemStateNode = (TriStateTreeNode)systemStateNode.Clone();
                        treeViewBackupElements.Nodes.Insert(0, systemStateNode);
                    }
                }
            }
        }

        private void treeViewBackupElements_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //hack for "uncheck" items when user clicks on label not check box
            if (treeViewBackupElements.SelectedNode != null)
            {
                treeViewBackupElements.BeginUpdate();
                TriStateTreeNode ctn = (Pelridor.Client.ClientApplication.Controls.TriStateTreeNode)treeViewBackupElements.SelectedNode;
                // Selecting a node by its label toggles its check, and the selection is then
                // re-read as for a checkbox click.
                ctn.Checked = !ctn.Checked;
                treeViewBackupElements.EndUpdate();
                getSelectionFromTreeView();
            }
        }

        private void checkBoxForceSSTempOnSystemVol_Click(object sender, EventArgs e)
        {
            // The click has already toggled Checked. When it was just turned on, it is reset and
            // turned on again only once the remote check for the registry entry passes, either
            // directly or after the user agrees to add the entry and it is checked again.
            if (checkBoxForceSSTempOnSystemVol.Checked)
            { //if unchecking we just do nothing, else we do this...
                checkBoxForceSSTempOnSystemVol.Checked = false;

                if (!RemoteServices.Instance.BackupSets.CheckAllowSSBToAnyVolumeRegistryEntry())
                {
                    if (MessageBox.Show(AppResources.BWSystemState_FORCE_SSB_TO_CRITICAL_VOLUMES_ADD_KEY_ENTRY, AppResources.QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        RemoteServices.Instance.BackupSets.AddAllowSSBToAnyVolumeRegistryEntry();

                        if (RemoteServices.Instance.BackupSets.CheckAllowSSBToAnyVolumeRegistryEntry())
                        {
                            checkBoxForceSSTempOnSystemVol.Checked = true;
                        }
                    }
                }
                else
                {
                    checkBoxForceSSTempOnSystemVol.Checked = true;
                }
            }

            // The list is rebuilt in every case, because the force checkbox decides whether the
            // system volume is offered.
            refreshLocalTempDriveList();
        }
        #endregion
    }
}
