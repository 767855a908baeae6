/*
 * Holds at most one notifier and passes every non-Success SystemResult to it. A new registration
 * replaces the previous notifier.
 */
namespace Pelridor.Client.Net.HTTP.Client
{
    using Pelridor.Common.Diagnostics;

    public static class HttpClientErrorReporting
    {
        /// <summary>
        /// Guards both the notifier field and the notifier call, so a notifier is not removed while
        /// it is being invoked.
        /// </summary>
        private static readonly object publicLock;

        private static SystemResultNotifierEvent notifier;

        static HttpClientErrorReporting()
        {
            publicLock = new object();
        }

        public static void RegisterNotifier(SystemResultNotifierEvent notifier)
        {
            lock (publicLock)
            {
                HttpClientErrorReporting.notifier = notifier;
            }
        }

        public static void RemoveNotifier()
        {
            lock (publicLock)
            {
                notifier = null;
            }
        }

        /// <summary>
        /// The notifier runs while the lock is held, so a slow notifier delays other threads that
        /// report, register or remove.
        /// </summary>
        internal static void ReportSystemResult(SystemResult systemResult)
        {
            lock (publicLock)
            {
                if (notifier != null && systemResult.ErrorType != ErrorType.Success)
                {
                    notifier(systemResult);
                }
            }
        }
    }
}
