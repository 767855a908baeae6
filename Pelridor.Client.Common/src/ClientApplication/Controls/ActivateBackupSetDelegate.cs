/*
 * Delegate that receives the BackupSet to act on and returns nothing.
 */
using Pelridor.Client.Common.Entities;
namespace Pelridor.Client.ClientApplication.Controls
{
    public delegate void ActivateBackupSetDelegate(BackupSet backupSet);
}
