/*
 * Restore run states, with NotRunning as 0.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum RestoreState
    {
        NotRunning = 0,
        Initializing,
        Downloading,
        Suspended,
        Aborted,
        Error,
    }
}
