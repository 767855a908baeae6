using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32.RawDisk
{
    /// <summary>
    /// Lists the machine's hard drives (WMI on Windows, /sys/block elsewhere).
    /// </summary>
    public static class HardDriveUtil
    {
        private const string LinuxBlockDevicesPath = "/sys/block";
        private const int LinuxSizeUnit = 512;

        private static ManagementObjectCollection getAssociators(string className, object id, string assocClass)
        {
            return new ManagementObjectSearcher(string.Format("ASSOCIATORS OF {{{0}.DeviceID='{1}'}} WHERE AssocClass = {2}", className, id, assocClass)).Get();
        }

        public static HardDrive[] GetHardDrives()
        {
            List<HardDrive> result = new List<HardDrive>();

            if (RuntimeInfo.IsWindows)
            {
                foreach (ManagementObject drive in new ManagementObjectSearcher(string.Format(Constants.WMIQueryStringFormat, "Win32_DiskDrive")).Get())
                {
                    List<LogicalDisk> logicalDisks = new List<LogicalDisk>();

                    foreach (ManagementObject partition in getAssociators("Win32_DiskDrive", drive["DeviceID"].ToString().Replace("\\", "\\\\"), "Win32_DiskDriveToDiskPartition"))
                    {
                        foreach (ManagementObject logicalDisk in getAssociators("Win32_DiskPartition", partition["DeviceID"], "Win32_LogicalDiskToPartition"))
                        {
                            long size = Convert.ToInt64(logicalDisk["Size"]);

                            logicalDisks.Add(new LogicalDisk
                            {
                                DriveLetter = logicalDisk["DeviceID"].ToString()[0],
                                Label = Convert.ToString(logicalDisk["VolumeName"]),
                                Offset = Convert.ToInt64(partition["StartingOffset"]),
                                Size = size,
                                UsedSpace = size - Convert.ToInt64(logicalDisk["FreeSpace"])
                            });
                        }
                    }

                    result.Add(new HardDrive
                    {
                        Name = Convert.ToString(drive["Model"]),
                        DeviceName = drive["DeviceID"].ToString(),
                        SectorSize = Convert.ToInt32(drive["BytesPerSector"]),
                        Size = Convert.ToUInt64(drive["Size"]),
                        LogicalDisks = logicalDisks.ToArray()
                    });
                }
            }
            else if (Directory.Exists(LinuxBlockDevicesPath))
            {
                foreach (string path in Directory.GetDirectories(LinuxBlockDevicesPath))
                {
                    // Physical drives have a device link; loop, ram and mapper devices do not.
                    if (Directory.Exists(Path.Combine(path, "device")))
                    {
                        string name = Path.GetFileName(path);
                        string modelPath = Path.Combine(path, "device", "model");

                        result.Add(new HardDrive
                        {
                            Name = File.Exists(modelPath) ? File.ReadAllText(modelPath).Trim() : name,
                            DeviceName = "/dev/" + name,
                            SectorSize = int.Parse(File.ReadAllText(Path.Combine(path, "queue", "hw_sector_size")).Trim()),
                            Size = ulong.Parse(File.ReadAllText(Path.Combine(path, "size")).Trim()) * LinuxSizeUnit
                        });
                    }
                }
            }

            return result.ToArray();
        }
    }
}
