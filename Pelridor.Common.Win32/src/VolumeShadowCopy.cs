using System;
using System.Diagnostics;
using System.IO;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// A persistent volume shadow copy made with the vshadow tool shipped beside the assemblies;
    /// it is mounted as a folder of the working path when asked.
    /// </summary>
    [Serializable]
    public class VolumeShadowCopy : IVolumeShadowCopy
    {
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();

        #region Attributes
        public string WorkingPath { get; set; }
        public string DriveLetter { get; set; }
        public bool IsMounted { get; set; }
        public string MountPoint { get; set; }
        public string ShadowDevice { get; set; }
        /// <summary>
        /// The shadow copy's id.
        /// </summary>
        public string InstanceId { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// A shadow copy not (yet) made.
        /// </summary>
        public VolumeShadowCopy()
        {
            WorkingPath = string.Empty;
            DriveLetter = string.Empty;
            MountPoint = string.Empty;
            ShadowDevice = string.Empty;
            InstanceId = string.Empty;
        }
        /// <summary>
        /// The shadow copy the given state describes (e.g. to delete it).
        /// </summary>
        public VolumeShadowCopy(IVolumeShadowCopy volumeShadowCopy)
        {
            WorkingPath = Pelridor.Common.Runtime.CurrentAssembly.GetDirectory();
            DriveLetter = volumeShadowCopy.DriveLetter;
            IsMounted = volumeShadowCopy.IsMounted;
            MountPoint = volumeShadowCopy.MountPoint;
            ShadowDevice = volumeShadowCopy.ShadowDevice;
            InstanceId = volumeShadowCopy.InstanceId;
        }
        /// <summary>
        /// Makes a shadow copy of the volume holding rootPath.
        /// </summary>
        public VolumeShadowCopy(string workingPath, string rootPath, bool shouldMount, bool shouldUseWriter, string vSSsuffix)
        {
            WorkingPath = workingPath;
            DriveLetter = string.Format(Constants.DriveLetterFormat, Path.GetPathRoot(rootPath).TrimEnd('\\', ':'));
            MountPoint = string.Empty;

            string configurationPath = Path.Combine(workingPath, Constants.VolumeShadowCopyConfigurationFileName);
            File.Delete(configurationPath);
            run(string.Format(shouldUseWriter ? Constants.VolumeShadowCopyCreateCommandArgumentsFormat
                                              : Constants.VolumeShadowCopyCreateCommandArgumentsFormatNoWriter, DriveLetter));
            // vshadow writes "SET SHADOW_ID_1={...}" and "SET SHADOW_DEVICE_1=\\?\GLOBALROOT\..." lines.
            foreach (string line in File.ReadAllLines(configurationPath))
            {
                int index = line.IndexOf(Constants.ShadowIdVariableName);
                if (index >= 0)
                    InstanceId = line.Substring(index + Constants.ShadowIdVariableName.Length).Trim();
                index = line.IndexOf(Constants.ShadowDeviceVariableName);
                if (index >= 0)
                    ShadowDevice = line.Substring(index + Constants.ShadowDeviceVariableName.Length).Trim();
            }
            if (string.IsNullOrEmpty(InstanceId))
            {
                throw new PelridorCommonWin32Exception(Constants.VolumeShadowCopyCreateErrorFormat, DriveLetter);
            }

            if (shouldMount)
            {
                MountPoint = string.Format(Constants.MountPointFormat, workingPath.TrimEnd('\\'), vSSsuffix + InstanceId.Trim('{', '}'));
                Directory.CreateDirectory(MountPoint);
                run(string.Format(Constants.VolumeShadowCopyMountCommandArgumentsFormat, InstanceId, MountPoint.TrimEnd('\\')));
                IsMounted = true;
            }
        }
        #endregion

        #region Operations
        /// <summary>
        /// The path of filePath inside the shadow copy: under its mount point when mounted, else
        /// under its device.
        /// </summary>
        public static string GetShadowCopyFilePath(string filePath, VolumeShadowCopy volumeShadowCopy)
        {
            string relativePath = filePath.Substring(Path.GetPathRoot(filePath).Length).TrimStart('\\');
            return volumeShadowCopy.IsMounted
                ? volumeShadowCopy.MountPoint.TrimEnd('\\') + "\\" + relativePath
                : volumeShadowCopy.ShadowDevice.TrimEnd('\\') + "\\" + relativePath;
        }
        private static string getApplicationFileName()
        {
            bool is64Bit = Environment.Is64BitOperatingSystem;

            switch (OSVersion.GetCurrentVersion())
            {
                case OSVersion.Version.WindowsXP:
                    return Constants.VolumeShadowCopyApplicationFileName_XP;
                case OSVersion.Version.XP64:
                case OSVersion.Version.WindowsServer2003:
                case OSVersion.Version.WindowsServer2003R2:
                case OSVersion.Version.WindowsServer2003R2_32bit:
                    return is64Bit ? Constants.VolumeShadowCopyApplicationFileName_Win2003_x64 : Constants.VolumeShadowCopyApplicationFileName_Server2003;
                default:
                    return is64Bit ? Constants.VolumeShadowCopyApplicationFileName_Win7_x64 : Constants.VolumeShadowCopyApplicationFileName_Win7;
            }
        }
        private void run(string arguments)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = Path.Combine(WorkingPath, getApplicationFileName());
                process.StartInfo.WorkingDirectory = WorkingPath;
                process.StartInfo.Arguments = arguments;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                nlogger.Info("{0} {1}", process.StartInfo.FileName, arguments);
                process.Start();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new PelridorCommonWin32Exception(Constants.VolumeShadowCopyCommandErrorFormat, arguments, process.ExitCode);
                }
            }
        }
        /// <summary>
        /// Deletes the shadow copy and the folder it was mounted on.
        /// </summary>
        public void DeleteMounted()
        {
            run(string.Format(Constants.VolumeShadowCopyDeleteCommandArgumentsFormat, InstanceId));
            if (IsMounted && Directory.Exists(MountPoint))
            {
                Directory.Delete(MountPoint);
            }
            IsMounted = false;
        }
        #endregion
    }
}
