/*
 * Backs the Exchange page of the backup wizard. Its overrides of the base wizard page members have
 * empty bodies, so it reads and writes nothing on the backup set.
 */
using System.Windows;
using System.Windows.Controls;
using Pelridor.Client.Common.Entities;
using WinForms = System.Windows.Forms;
using Microsoft.Win32;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for Exchange.xaml
    /// </summary>
    public partial class Exchange : BackupWizardControl
    {
        public Exchange()
        {
            InitializeComponent();
        }

        #region Implement Abstract methods
        public override void SetBackupSet(BackupSet value)
        {
        }

        public override void UpdateBackuSet()
        {
        }
        /// <summary>
        /// Always returns false, so this page never reports itself as valid.
        /// </summary>
        public override bool ValidateControl()
        {
            return false;
        }
        public override void Clear()
        {

        }
        public override void SetType(BackupSet.BackupType value)
        {
        }
        #endregion

    }
}
