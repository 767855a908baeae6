using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Texts for the service log: the machine once a day, and the service process's own load
    /// about once an hour (see RepositoryCacheManager).
    /// </summary>
    static class HardwareMonitor
    {
        private const int cpuSampleTime = 1000;

        /// <summary>
        /// Operating system, processors, memory of the process and the space left on each ready
        /// drive.
        /// </summary>
        public static string DailyInfo()
        {
            StringBuilder info = new StringBuilder("Daily info:");
            info.AppendFormat(" machine {0}, OS {1}, {2}-bit, processors {3}, CLR {4}",
                Environment.MachineName, Environment.OSVersion, Environment.Is64BitOperatingSystem ? 64 : 32,
                Environment.ProcessorCount, Environment.Version);

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                try
                {
                    if (drive.IsReady && drive.DriveType == DriveType.Fixed)
                    {
                        info.AppendFormat("; drive {0} free {1} MB of {2} MB", drive.Name,
                            drive.AvailableFreeSpace / (1024 * 1024), drive.TotalSize / (1024 * 1024));
                    }
                }
                catch (Exception)
                {
                    // A drive that goes away while listed is skipped.
                }
            }

            return info.ToString();
        }

        /// <summary>
        /// The service process's processor share over one second, its memory, threads and handles;
        /// the sampling stops early when the aborted event is set.
        /// </summary>
        public static string WorksInfo(ManualResetEvent abortedEvent)
        {
            Process process = Process.GetCurrentProcess();
            TimeSpan cpuStart = process.TotalProcessorTime;
            Stopwatch sw = Stopwatch.StartNew();

            abortedEvent.WaitOne(cpuSampleTime, false);

            process.Refresh();
            double cpu = (process.TotalProcessorTime - cpuStart).TotalMilliseconds * 100.0
                / Math.Max(1, sw.ElapsedMilliseconds) / Environment.ProcessorCount;

            return string.Format("Works info: CPU {0:0.0} %, working set {1} MB, private memory {2} MB, managed heap {3} MB, threads {4}, handles {5}",
                cpu, process.WorkingSet64 / (1024 * 1024), process.PrivateMemorySize64 / (1024 * 1024),
                GC.GetTotalMemory(false) / (1024 * 1024), process.Threads.Count, process.HandleCount);
        }
    }
}
