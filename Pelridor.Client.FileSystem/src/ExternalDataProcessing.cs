/*
 * Keeps one process-wide ManualResetEvent, unsignaled by default, which callers can replace or
 * fetch; both paths lock on the same object around the shared reference.
 */
using System.Threading;

namespace Pelridor.Client.FileSystem
{
    public static class ExternalDataProcessing
    {
        private static readonly object publicLock;
        private static ManualResetEvent abortEvent;

        static ExternalDataProcessing()
        {
            publicLock = new object();
            abortEvent = new ManualResetEvent(false);
        }

        public static void RegisterAbortEvent(ManualResetEvent abortEvent)
        {
            lock (publicLock)                            
            {
                // Only the reference changes; the previous event is neither signaled nor disposed
                // here, so code already waiting on it keeps waiting.
                ExternalDataProcessing.abortEvent = abortEvent;
            }
        }

        public static ManualResetEvent GetAbortEvent()
        {
            ManualResetEvent currentAbortEvent;

            lock (publicLock)
            {
                currentAbortEvent = abortEvent;
            }

            // Returned after the lock is released, so a later RegisterAbortEvent call may replace
            // the field before the caller uses this event.
            return currentAbortEvent;
        }
    }
}
