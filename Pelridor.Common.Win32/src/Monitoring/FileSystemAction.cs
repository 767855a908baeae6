using System;
using System.Diagnostics;

namespace Pelridor.Common.Win32.Monitoring
{
    /// <summary>
    /// Watches one file system action on the given paths (used in a using block): its duration is
    /// logged when it ends.
    /// </summary>
    public sealed class FileSystemAction : IDisposable
    {
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();

        private readonly string[] paths;
        private readonly Stopwatch stopwatch;

        public FileSystemAction(params string[] paths)
        {
            this.paths = paths;
            this.stopwatch = Stopwatch.StartNew();
        }

        public void Dispose()
        {
            stopwatch.Stop();
            nlogger.Debug("File system action on {0} took {1} ms", string.Join(", ", paths), stopwatch.ElapsedMilliseconds);
        }
    }
}
