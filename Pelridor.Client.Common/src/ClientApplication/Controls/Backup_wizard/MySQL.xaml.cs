/*
 * Backup wizard page whose overrides of the BackupWizardControl members have bodies that do
 * nothing, apart from validation, which returns a fixed false.
 */
using System.Security.AccessControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data.SqlClient;
using System.Data.Sql;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Common.Entities;
using Pelridor.Common;
using Pelridor.Client.Common;
using Pelridor.Client.FileSystem;
using MySql.Data.MySqlClient;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Logique d'interaction pour MySQL.xaml
    /// </summary>
    public partial class MySQL : BackupWizardControl
    {
        public MySQL()
        {
            InitializeComponent();
        }

        public override void SetBackupSet( Common.Entities.BackupSet value )
        {}

        public override void UpdateBackuSet()
        {}

        public override bool ValidateControl()
        {
            // Returns false on every call without consulting any input, so the result never
            // depends on what the page shows.
            return false;
        }

        public override void Clear()
        {}

        public override void SetType( BackupSet.BackupType value )
        {}

        /// <summary>
        /// Declared without override, so it is reachable only through a MySQL reference, and
        /// calling it has no effect.
        /// </summary>
        public void EnableVSSAndHiddenFiles()
        {}
    }
}
