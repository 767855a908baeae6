using System;

namespace Pelridor.Common.Win32.RawDisk
{
    /// <summary>
    /// A physical hard drive.
    /// </summary>
    [Serializable]
    public class HardDrive
    {
        /// <summary>
        /// The drive's model name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The device to open for raw reading (\\.\PHYSICALDRIVEn, /dev/sdx).
        /// </summary>
        public string DeviceName { get; set; }
        public int SectorSize { get; set; }
        public ulong Size { get; set; }
        public LogicalDisk[] LogicalDisks { get; set; }

        public HardDrive()
        {
            Name = string.Empty;
            DeviceName = string.Empty;
            LogicalDisks = new LogicalDisk[0];
        }
    }

    /// <summary>
    /// A lettered partition of a hard drive.
    /// </summary>
    [Serializable]
    public class LogicalDisk
    {
        public char DriveLetter { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Offset of the partition on the drive, in bytes.
        /// </summary>
        public long Offset { get; set; }
        public long Size { get; set; }
        public long UsedSpace { get; set; }
    }
}
