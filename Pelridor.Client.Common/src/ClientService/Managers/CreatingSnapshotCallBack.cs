/*
 * Callback that takes a backup set and a file index and returns a bool.
 */
using Pelridor.Client.Common.Entities;
namespace Pelridor.Client.ClientService.Managers
{
    public delegate bool CreatingSnapshotCallBack(BackupSet backupSet, int fileIndex);
}
