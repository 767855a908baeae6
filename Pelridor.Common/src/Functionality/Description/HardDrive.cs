using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Description
{
    /// <summary>
    /// Describes a physical hard drive and its partitions.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HardDrive
    {
        [DataMember(Order = 0)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public string DeviceName { get; set; }

        [DataMember(Order = 2)]
        public int SectorSize { get; set; }

        [DataMember(Order = 3)]
        public ulong Size { get; set; }

        [DataMember(Order = 4)]
        public LogicalDisk[] LogicalDisks { get; set; }
    }

    /// <summary>
    /// Describes a partition of a hard drive.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LogicalDisk
    {
        [DataMember(Order = 0)]
        public char DriveLetter { get; set; }

        [DataMember(Order = 1)]
        public string Label { get; set; }

        [DataMember(Order = 2)]
        public long Offset { get; set; }

        [DataMember(Order = 3)]
        public long Size { get; set; }

        [DataMember(Order = 4)]
        public long UsedSpace { get; set; }
    }

    /// <summary>
    /// A role granted to the user of an account.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Role
    {
        [DataMember(Order = 0)]
        public int Id { get; set; }

        [DataMember(Order = 1)]
        public string Name { get; set; }
    }

    /// <summary>
    /// An upload task on the time line of a file.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TaskInfo
    {
        [DataMember(Order = 0)]
        public int TaskID { get; set; }

        [DataMember(Order = 1)]
        public DateTime CreationDateUTC { get; set; }
    }

    /// <summary>
    /// A registry value kept with a disk image.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RegistryEntry
    {
        [DataMember(Order = 0)]
        public string Key { get; set; }

        [DataMember(Order = 1)]
        public string Value { get; set; }
    }
}

namespace Pelridor.Common.Functionality.Description
{
    /// <summary>
    /// Whether an upload task was started by the user or by the scheduler.
    /// </summary>
    public enum BackupType
    {
        Manual = 0,
        Scheduled = 1,
        /// <summary>
        /// A single file (a whole drive image) uploaded as one upload task.
        /// </summary>
        File = 2,
    }
}
