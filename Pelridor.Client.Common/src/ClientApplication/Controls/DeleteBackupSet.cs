/*
 * Delegate that receives one BackupSet and returns nothing.
 */
namespace Pelridor.Client.ClientApplication.Controls
{
    public delegate void DeleteBackupSetDelegate(Pelridor.Client.Common.Entities.BackupSet backupSet);
}
