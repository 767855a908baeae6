using System;
using System.Diagnostics;

namespace Pelridor.Client.Common.Utils
{
    /// <summary>
    /// Copies a locked file (such as an open mail store) through the VSSFileCopy script, which
    /// reads it from a shadow copy of its volume.
    /// </summary>
    public static class VSSFileCopy
    {
        /// <param name="workingPath">Folder holding the script.</param>
        /// <param name="shouldUseWriter">Unused by the script, which always copies without writers.</param>
        /// <param name="vSSsuffix">Unused by the script, which mounts nothing.</param>
        public static void Execute(string sourcePath, string destinationPath, string workingPath, bool shouldUseWriter, string vSSsuffix)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = Pelridor.Common.Utils.DirectoryName.GetFullPath(workingPath) + Constants.VSSFileCopyScriptFileName;
                process.StartInfo.WorkingDirectory = workingPath;
                process.StartInfo.Arguments = string.Format(Constants.VSSFileCopyExecuteCommandArgumentsFormat, sourcePath, destinationPath);
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                process.Start();
                process.WaitForExit();

                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(string.Format("{0} {1} ended with {2}", Constants.VSSFileCopyScriptFileName, process.StartInfo.Arguments, process.ExitCode));
                }
            }
        }
    }
}
