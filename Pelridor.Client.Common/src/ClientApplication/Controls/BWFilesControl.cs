/*
 * Wizard page for choosing the file paths of a backup set, built on a FileBrowser2 tree. It loads
 * the set's paths into the browser, adds network paths first when the first path is a UNC path,
 * and writes the browser's selection back on update.
 */
using Pelridor.Client.Common.Entities;
using Pelridor.Properties;
using System;
using System.IO;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls {

    public partial class BWFilesControl: BackupWizardControl {

        private BackupSet backupSet;

        public BWFilesControl() {
            InitializeComponent();
        }

        public override void SetBackupSet(BackupSet value) {
            backupSet = value;
            if (IsNetPaths())
            {
                filesTreeView.LoadNetworkPaths(backupSet);
                filesTreeView.SetPaths(backupSet.PathItem);
            }
            else
            {
                filesTreeView.SetPaths(backupSet.PathItem);
            }
        }

        public override void UpdateBackupSet() {
            backupSet.PathItem = filesTreeView.GetPaths();
        }

        public override void SetType(BackupSet.BackupType value) {
            // File backups use browser mode 0; every other backup type uses mode 1.
            if (value == BackupSet.BackupType.File)
            {
                filesTreeView.ChangeType(0);
            }
            else
            {
                filesTreeView.ChangeType(1);
            }
        }

        public override bool ValidateControl() {
            // The page is valid only if at least one path is selected; otherwise a message box
            // reports it.
            if ((filesTreeView.GetPaths()).Length == 0)
            {
                SetFileError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the first path item decides the result: "\\server\share" gives true, "C:\data"
        /// gives false, and no paths or no backup set gives false.
        /// </summary>
        private bool IsNetPaths() {
            if (backupSet == null)
            {
                return false;
            }
            bool bl = false;
            var array = backupSet.PathItem;
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i].Path.IndexOf("\\") != 0)
                {
                    break;
                }
                bl = true;
                break;
            }
            return bl;
        }

        private void SetFileError() {
            MessageBox.Show(AppResources.MSG_FILE_NOT_PATH, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
