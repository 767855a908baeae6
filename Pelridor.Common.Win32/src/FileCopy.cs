/*
 * Copies a file by running a script from the working directory, passing the source and destination
 * through a format string from Constants, with no window shown, and waits for the script to exit.
 * Any failure, including a failure to start the script, reaches the caller as a
 * PelridorCommonWin32Exception that wraps the cause as its inner exception.
 */
using System;
using System.Diagnostics;

namespace Pelridor.Common.Win32
{
    static class FileCopy
    {
        #region Operations
        public static void Execute(string sourcePath, string destinationPath, string workingPath)
        {
            string fileCopyScriptPath = Pelridor.Common.Utils.DirectoryName.GetFullPath(workingPath) + 
                                           Constants.FileCopyScriptFileName;
            Process process = null;
            try
            {
                process = new Process();
                process.StartInfo.FileName = fileCopyScriptPath;
                process.StartInfo.WorkingDirectory = workingPath;
                process.StartInfo.Arguments = string.Format(Constants.FileCopyExecuteCommandArgumentsFormat, sourcePath, destinationPath);

                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                process.Start();
                process.WaitForExit();

                // Exit code 0 means success. The exception thrown here is caught just below and
                // wrapped, so the caller sees UnableToCopyFile with this one as its inner
                // exception.
                if (process.ExitCode != 0)
                {
                    throw new PelridorCommonWin32Exception(Pelridor.Properties.GlobalResources.CopyFileScriptFailed);
                }
            }
            catch (Exception exception)
            {
                throw new PelridorCommonWin32Exception(Pelridor.Properties.GlobalResources.UnableToCopyFile, exception);
            }
            finally
            {
                if (process != null)
                {
                    process.Dispose();
                }
            }
        } 
        #endregion
    }
}
