/*
 * Severity of a user-log entry, ordered Info (0), Warning (1), Error (2).
 */
using Pelridor.Common.Serialization;

namespace Pelridor.Client.Net.Repository.UserLog
{
    public enum UserLogLevel
    {
        Info,
        Warning,
        Error
    }
}
