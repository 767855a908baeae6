using System;
using System.Runtime.Serialization;

using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Description
{
    /// <summary>
    /// What a version keeps about its file beside the data, as JSON text (with its type name).
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(FilePermissionsMetadata))]
    [KnownType(typeof(SystemStateMetadata))]
    [KnownType(typeof(HardDriveImageMetadata))]
    public abstract class FileMetadata
    {
        public string GetString()
        {
            return JsonSerializer.SerializeAsText(this, typeof(FileMetadata));
        }

        /// <summary>
        /// The metadata of the text, or null when the text is empty or holds none.
        /// </summary>
        public static FileMetadata Parse(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            try
            {
                return JsonSerializer.DeserializeText(value, typeof(FileMetadata)) as FileMetadata;
            }
            catch (SerializationException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Owner, group, permissions (as octal digits, e.g. 750) and link target of a Unix file.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FilePermissionsMetadata : FileMetadata
    {
        [DataMember(Order = 0)]
        public string OwnerName { get; set; }

        [DataMember(Order = 1)]
        public string GroupName { get; set; }

        [DataMember(Order = 2)]
        public int Permissions { get; set; }

        [DataMember(Order = 3)]
        public string LinkPath { get; set; }
    }

    /// <summary>
    /// The original path of a file of a system state backup.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SystemStateMetadata : FileMetadata
    {
        [DataMember(Order = 0)]
        public string OriginalPath { get; set; }
    }

    /// <summary>
    /// The layout of an imaged hard drive, what a restore needs to rebuild it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HardDriveImageMetadata : FileMetadata
    {
        [DataMember(Order = 0)]
        public HardDrive HardDrive { get; set; }

        [DataMember(Order = 1)]
        public RegistryEntry[] P2VRegistryEntries { get; set; }

        [DataMember(Order = 2)]
        public bool IsUEFIFirmwareDetected { get; set; }
    }
}
