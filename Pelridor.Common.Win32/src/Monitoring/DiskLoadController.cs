using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32.Monitoring
{
    /// <summary>
    /// Keeps the program from loading the disks: while the disk load is above the limit, the
    /// process runs at idle priority.
    /// </summary>
    public static class DiskLoadController
    {
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();

        private const string LinuxDiskStatsPath = "/proc/diskstats";

        private static readonly object syncRoot = new object();
        private static Timer timer;
        private static PerformanceCounter diskTimeCounter;
        private static long lastIoMilliseconds;
        private static int maxLoad;
        private static int period;

        // Milliseconds spent doing I/O, summed over the physical disks (field 13 of /proc/diskstats).
        private static long getLinuxIoMilliseconds()
        {
            long result = 0;

            foreach (string line in File.ReadAllLines(LinuxDiskStatsPath))
            {
                string[] fields = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length > 12 && Directory.Exists(Path.Combine("/sys/block", fields[2], "device")))
                {
                    result += long.Parse(fields[12]);
                }
            }
            return result;
        }

        private static float getLoad()
        {
            if (RuntimeInfo.IsWindows)
            {
                return diskTimeCounter.NextValue();
            }
            long ioMilliseconds = getLinuxIoMilliseconds();
            float load = 100f * (ioMilliseconds - lastIoMilliseconds) / (period * 1000f);
            lastIoMilliseconds = ioMilliseconds;
            return load;
        }

        private static void check(object state)
        {
            lock (syncRoot)
            {
                if (timer == null)
                {
                    return;
                }
                try
                {
                    float load = getLoad();
                    ProcessPriorityClass priority = load > maxLoad ? ProcessPriorityClass.Idle : ProcessPriorityClass.Normal;
                    Process process = Process.GetCurrentProcess();

                    if (process.PriorityClass != priority)
                    {
                        nlogger.Info("Disk load {0:0}%: priority {1}", load, priority);
                        process.PriorityClass = priority;
                    }
                }
                catch (Exception ex)
                {
                    nlogger.WarnException("DiskLoadController", ex);
                }
            }
        }

        /// <summary>
        /// Starts watching the disk load.
        /// </summary>
        /// <param name="maxLoadPercent">Disk load (percent of time busy) above which the process is slowed.</param>
        /// <param name="periodSeconds">Seconds between two checks.</param>
        public static void Start(int maxLoadPercent, int periodSeconds)
        {
            lock (syncRoot)
            {
                if (timer != null)
                {
                    return;
                }
                maxLoad = maxLoadPercent;
                period = periodSeconds;
                if (RuntimeInfo.IsWindows)
                {
                    diskTimeCounter = new PerformanceCounter("PhysicalDisk", "% Disk Time", "_Total");
                    diskTimeCounter.NextValue();
                }
                else
                {
                    lastIoMilliseconds = getLinuxIoMilliseconds();
                }
                timer = new Timer(check, null, periodSeconds * 1000, periodSeconds * 1000);
            }
        }

        /// <summary>
        /// Stops watching and gives the process its normal priority back.
        /// </summary>
        public static void Stop()
        {
            lock (syncRoot)
            {
                if (timer == null)
                {
                    return;
                }
                timer.Dispose();
                timer = null;
                if (diskTimeCounter != null)
                {
                    diskTimeCounter.Dispose();
                    diskTimeCounter = null;
                }
                try
                {
                    Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
                }
                catch (Exception ex)
                {
                    // raising the priority again may need rights the process lacks (Unix)
                    nlogger.WarnException("DiskLoadController", ex);
                }
            }
        }
    }
}
