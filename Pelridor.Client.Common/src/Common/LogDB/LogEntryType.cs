/*
 * Int-backed log entry kinds: Error 0, Info 1, Warning 2.
 */
namespace Pelridor.Client.Common.LogDB
{
    public enum LogEntryType : int
    {
        Error = 0,
        Info,
        Warning
    }
}
