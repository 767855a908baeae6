/*
 * Tabs of the WPF backup wizard: the General tab holds the schedule above the page for the chosen
 * backup type (the same choice of page as BackupWizzard.setBackupType), the Filters tab the file
 * and folder filters, which are enabled only for file and network path sets.
 */
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public partial class BackupWizardTabs
    {
        private BackupWizardControl bwControl;

        public BackupWizardTabs(BackupSet.BackupType backupType)
        {
            InitializeComponent();

            switch (backupType)
            {
                case BackupSet.BackupType.File:
                    bwControl = new LocalData();
                    break;
                case BackupSet.BackupType.NetPaths:
                    bwControl = new Network();
                    break;
                case BackupSet.BackupType.MsSql:
                    bwControl = new MSSQL();
                    break;
                case BackupSet.BackupType.MsOutlook:
                    bwControl = new Outlook();
                    break;
                case BackupSet.BackupType.FireBird:
                    bwControl = new Firebird();
                    break;
                case BackupSet.BackupType.Exchange:
                    bwControl = new Exchange();
                    break;
                case BackupSet.BackupType.PrePost:
                    bwControl = new PrePostScript();
                    break;
                case BackupSet.BackupType.HyperV:
                    bwControl = new HyperV();
                    break;
                case BackupSet.BackupType.PostgreSQL:
                    bwControl = new PostgreSql();
                    break;
                case BackupSet.BackupType.MySQL:
                    bwControl = new MySQL();
                    break;
                case BackupSet.BackupType.SystemState:
                    bwControl = new SystemState();
                    break;
                case BackupSet.BackupType.Ftp:
                    bwControl = new FTP();
                    break;
                case BackupSet.BackupType.EvteToType1:
                    bwControl = new EvteToType1();
                    break;
                case BackupSet.BackupType.Raw:
                    bwControl = new VHD();
                    break;
            }
            bwGeneral.SetBWControl(bwControl);
        }

        public void SetBackupType(BackupSet.BackupType backupType, BackupSet.SystemStateType systemStateType)
        {
            bwGeneral.SetType(backupType);
            bwFilters.SetType(backupType);
            bwControl.SetType(backupType);

            if (backupType == BackupSet.BackupType.File || backupType == BackupSet.BackupType.NetPaths)
            {
                bwFilters.EnableFileFilter();
                bwFilters.EnableFolderFilter();
            }
            if (bwControl is SystemState)
            {
                ((SystemState)bwControl).SetSystemStateType(systemStateType);
            }
        }
    }
}
