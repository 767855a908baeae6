/*
 * Polls a file until it can be opened, up to a timeout in milliseconds. Both methods try at least
 * once, pause between failed attempts and stop as soon as an open succeeds or the elapsed time
 * reaches the timeout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Pelridor.Common.Data;
using Pelridor.Common.Threading;

namespace Pelridor.Common.FileSystem
{
	/// <summary>
    /// File utilities.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
	public static class FileUtil  
	{
        public static bool WaitFileWriteUnlock(string path, int timeout)
        {
            bool ok = false;

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            do
            {
                if (File.Exists(path))
                {
                    // Only IOException counts as locked; other errors, such as denied access,
                    // reach the caller.
                    try
                    {
                        // Opening with FileShare.None succeeds only when no other handle is open
                        // on the file; the handle is closed at once, so the file may be locked
                        // again by the time the caller uses it.
                        using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                        {
                            ok = true;
                        }
                    }
                    catch (IOException)
                    {
                    }

                    if (!ok)
                    {
                        Thread.Sleep(Constants.FileUtilIdleInterval);
                    }
                }
                else
                {
                    // A file that does not exist counts as unlocked.
                    ok = true;
                }
            }
            while (!ok && (stopwatch.ElapsedMilliseconds < timeout));

            return (ok);
        }
        
        public static bool WaitFileUnlock(string path, FileMode fileMode, FileAccess fileAccess, FileShare fileShare, int timeout, out Stream stream)
        {
            bool ok = false;

            // On timeout the stream stays null; on success the caller owns the opened stream and
            // must dispose it.
            stream = null;

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            do
            {
                try
                {
                    // The given mode decides whether a missing file is created; if it is not,
                    // FileNotFoundException is an IOException and is retried until the timeout.
                    stream = File.Open(path, fileMode, fileAccess, fileShare);
                    ok = true;
                }
                catch (IOException)
                {
                }

                if (!ok)
                {
                    ThreadUtils.Wait(TimeSpan.FromMilliseconds(Constants.FileUtilIdleInterval), Constants.IdleIntervalMedium);
                }
            }
            while (!ok && (stopwatch.ElapsedMilliseconds < timeout));

            return (ok);
        }
	}
}
