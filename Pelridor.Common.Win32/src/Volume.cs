using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using Pelridor.Common.Runtime;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents a volume of the machine (WMI Win32_Volume on Windows, the mounted drives elsewhere).
    /// </summary>
    [Serializable]
    public class Volume
    {
        private static readonly string[] sizeUnits = { "B", "KB", "MB", "GB", "TB", "PB" };

        #region Attributes
        public string DeviceID { get; set; }
        public string DriveLetter { get; set; }
        public string Label { get; set; }
        public long Capacity { get; set; }
        public long FreeSpace { get; set; }
        public bool BootVolume { get; set; }
        public bool SystemVolume { get; set; }
        #endregion

        #region Static Operations
        private static string getText(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }
        private static long getSize(object value)
        {
            return value == null ? 0 : Convert.ToInt64(value);
        }
        /// <summary>
        /// Gets the volumes of the machine.
        /// </summary>
        public static Volume[] GetVolumes()
        {
            List<Volume> result = new List<Volume>();

            if (RuntimeInfo.IsWindows)
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(string.Format(Constants.WMIQueryStringFormat, "Win32_Volume")))
                {
                    foreach (ManagementObject item in searcher.Get())
                    {
                        result.Add(new Volume
                        {
                            DeviceID = getText(item["DeviceID"]),
                            DriveLetter = getText(item["DriveLetter"]),
                            Label = getText(item["Label"]),
                            Capacity = getSize(item["Capacity"]),
                            FreeSpace = getSize(item["FreeSpace"]),
                            BootVolume = Convert.ToBoolean(item["BootVolume"]),
                            SystemVolume = Convert.ToBoolean(item["SystemVolume"])
                        });
                    }
                }
            }
            else
            {
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.IsReady)
                    {
                        result.Add(new Volume
                        {
                            DeviceID = drive.Name,
                            DriveLetter = drive.RootDirectory.FullName,
                            Label = drive.VolumeLabel,
                            Capacity = drive.TotalSize,
                            FreeSpace = drive.AvailableFreeSpace,
                            BootVolume = drive.Name == "/",
                            SystemVolume = drive.Name == "/"
                        });
                    }
                }
            }
            return result.ToArray();
        }
        /// <summary>
        /// Finds the volume with the given drive letter; null if none has it.
        /// </summary>
        public static Volume GetVolumeByLetter(char driveLetter, Volume[] volumes)
        {
            foreach (Volume volume in volumes)
            {
                if (!string.IsNullOrEmpty(volume.DriveLetter) && char.ToUpperInvariant(volume.DriveLetter[0]) == char.ToUpperInvariant(driveLetter))
                {
                    return volume;
                }
            }
            return null;
        }
        /// <summary>
        /// Writes a size in bytes with the largest unit that keeps it at 1 or more, e.g. "1.5 GB".
        /// </summary>
        public static string ParseSize(long size)
        {
            double value = size;
            int unit = 0;

            while (value >= SizeUnit.KB && unit < sizeUnits.Length - 1)
            {
                value /= SizeUnit.KB;
                unit++;
            }
            return string.Format("{0:0.##} {1}", value, sizeUnits[unit]);
        }
        #endregion
    }
}
