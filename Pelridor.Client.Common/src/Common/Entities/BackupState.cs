/*
 * Backup run states, with NotRunning as 0 and the rest numbered upward in declaration order.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum BackupState
    {
        NotRunning = 0,
        Initializing,
        SnapshotCreating,
        Uploading,
        Suspended,
        Aborted,
        Error,
        FileCopying,
        Comparing
    }
}
