/*
 * Backup wizard page grouped into constructor and method regions; the constructor loads the XAML
 * view, and the BackupWizardControl overrides take their arguments without storing them, while
 * validation always fails.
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

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Logique d'interaction pour PostgreSql.xaml
    /// </summary>
    public partial class PostgreSql : BackupWizardControl
    {
        #region Constructors

        public PostgreSql()
        {
            InitializeComponent();
        }
        #endregion


        #region Methods

        public override void SetBackupSet( Common.Entities.BackupSet value )
        {}

        public override void UpdateBackuSet()
        {}

        public override bool ValidateControl()
        {
            return false;
        }

        public override void Clear()
        {}

        /// <summary>
        /// The given type is dropped, so nothing on the page changes for any BackupSet.BackupType
        /// value.
        /// </summary>
        public override void SetType( BackupSet.BackupType value )
        {}

        /// <summary>
        /// Declared without override, so only code holding a PostgreSql reference can call it.
        /// </summary>
        public void EnableVSSAndHiddenFiles()
        {}
        #endregion
    }
}
