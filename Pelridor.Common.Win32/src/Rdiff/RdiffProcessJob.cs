using System.Diagnostics;
using System.IO;
using System.Threading;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Runs a RDiff command with the rdiff program in a separate process; its exit code is the RS_Result.
    /// </summary>
    internal class RdiffProcessJob : RdiffJob
    {
        #region Logger Attributes
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();
        #endregion

        private const int WaitPeriod = 100;

        public RdiffProcessJob(RdiffCommand command)
            : base(command)
        {
        }

        public override RdiffCommandResult Execute(ManualResetEvent abortCommandEvent)
        {
            using (Process process = new Process())
            {
                // rdiff.exe is shipped beside the assemblies on Windows; elsewhere it is the system's rdiff.
                process.StartInfo.FileName = RuntimeInfo.IsWindows
                    ? Path.Combine(CurrentAssembly.GetDirectory(), Constants.RdiffApplicationFileName)
                    : Constants.RdiffMonoApplicationFileName;
                // rdiff 0.9.7 overwrites its output files; later versions do that only when forced.
                process.StartInfo.Arguments = RuntimeInfo.IsWindows
                    ? command.getArguments()
                    : Constants.RdiffMonoForceArgument + command.getArguments();
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                nlogger.Debug("{0}: {1} {2}", command.Name, process.StartInfo.FileName, process.StartInfo.Arguments);
                process.Start();

                while (!process.WaitForExit(WaitPeriod))
                {
                    if (abortCommandEvent != null && abortCommandEvent.WaitOne(0))
                    {
                        process.Kill();
                        process.WaitForExit();
                        return new RdiffCommandResult(RS_Result.RS_RUNNING);
                    }
                }

                return new RdiffCommandResult((RS_Result)process.ExitCode);
            }
        }
    }
}
