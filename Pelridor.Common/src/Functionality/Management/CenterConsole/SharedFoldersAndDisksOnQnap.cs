/*
 * Groups the shared-folder and disk lists returned for a QNAP device. SharedFoldersAndDisksOnQnap
 * holds two required arrays. SharedFolderMgmnt gives a folder's name, relative path and full path,
 * and DiskMgmnt gives a disk number and root path.
 */
using System.Runtime.Serialization;


namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class SharedFoldersAndDisksOnQnap
    {
        [DataMember(IsRequired = true, Order = 0)]
        public SharedFolderMgmnt[] SharedFolders { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public DiskMgmnt[] Disks { get; set; }
    }

    [DataContract]
    public class SharedFolderMgmnt
    {
        [DataMember(IsRequired = true, Order = 0)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string RelativePath { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string FullPath { get; set; }
    }

    [DataContract]
    public class DiskMgmnt
    {
        /// <summary>
        /// Both disk members are optional, so a missing entry yields Number 0 and a null RootPath.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        public int Number { get; set; }

        [DataMember(IsRequired = false, Order = 1)]
        public string RootPath { get; set; }
    }
}
