using System;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Texts for the log about the machine and the work of this process.
    /// </summary>
    public static class HardwareMonitor
    {
        private const int CpuSamplePeriod = 1000;

        /// <summary>
        /// The machine: system, processors and volumes.
        /// </summary>
        public static string DailyInfo()
        {
            StringBuilder result = new StringBuilder();

            result.AppendFormat("Machine: {0}, {1}, {2} processors", Environment.MachineName, Environment.OSVersion.VersionString, Environment.ProcessorCount);
            foreach (Volume volume in Volume.GetVolumes())
            {
                result.AppendFormat("; volume {0} {1}: {2} free of {3}", volume.DriveLetter, volume.Label,
                    Volume.ParseSize(volume.FreeSpace), Volume.ParseSize(volume.Capacity));
            }
            return result.ToString();
        }

        /// <summary>
        /// The process: processor use over a second (less if aborted), memory, threads and handles.
        /// </summary>
        public static string WorksInfo(ManualResetEvent abortedEvent)
        {
            Process process = Process.GetCurrentProcess();
            TimeSpan startCpu = process.TotalProcessorTime;
            Stopwatch stopwatch = Stopwatch.StartNew();

            abortedEvent.WaitOne(CpuSamplePeriod);
            process.Refresh();
            double cpu = 100.0 * (process.TotalProcessorTime - startCpu).TotalMilliseconds
                         / System.Math.Max(1, stopwatch.ElapsedMilliseconds * Environment.ProcessorCount);

            return string.Format("Process: CPU {0:0.#}%, working set {1}, private memory {2}, threads {3}, handles {4}",
                cpu, Volume.ParseSize(process.WorkingSet64), Volume.ParseSize(process.PrivateMemorySize64),
                process.Threads.Count, process.HandleCount);
        }
    }
}
