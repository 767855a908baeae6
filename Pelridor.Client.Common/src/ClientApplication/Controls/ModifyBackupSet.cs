/*
 * Delegate that receives a BackupSet together with an int tab number.
 */
namespace Pelridor.Client.ClientApplication.Controls
{
    public delegate void ModifyBackupSetDelegate(Pelridor.Client.Common.Entities.BackupSet backupSet, int tabNo);
}
