using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Pelridor.Client.FileSystem;
using Pelridor.Common.Compression;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Utils;
using Pelridor.Common.Win32;
using Pelridor.Common.Win32.RawDisk;
using NLog;
using System.Globalization;
using HardDrive = Pelridor.Common.Win32.RawDisk.HardDrive;

namespace Pelridor.Client.ClientService.BackupEngine.HardDriveImage
{
    /// <summary>
    /// Describes a whole raw disk as a single file so the regular file upload path can send it.
    /// </summary>
    class HardDriveFileInfo : LocalFileInfo
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private static string getMetadata(HardDrive hardDrive)
        {
            HardDriveImageMetadata m = new HardDriveImageMetadata();
            // Copies geometry and partitions into a serialisable description, so a restore can
            // rebuild the layout.
            m.HardDrive = new Pelridor.Common.Functionality.Description.HardDrive
            {
                Name = hardDrive.Name,
                DeviceName = hardDrive.DeviceName,
                SectorSize = hardDrive.SectorSize,
                Size = hardDrive.Size
            };

            List<Pelridor.Common.Functionality.Description.LogicalDisk> logicalDiskList = new List<Pelridor.Common.Functionality.Description.LogicalDisk>();
            foreach (var logicalDisk in hardDrive.LogicalDisks)
            {
                logicalDiskList.Add(new Pelridor.Common.Functionality.Description.LogicalDisk
                {
                    DriveLetter = logicalDisk.DriveLetter,
                    Label = logicalDisk.Label,
                    Offset = logicalDisk.Offset,
                    Size = logicalDisk.Size,
                    UsedSpace = logicalDisk.UsedSpace
                });
            }
            m.HardDrive.LogicalDisks = logicalDiskList.ToArray();

            m.P2VRegistryEntries = BackupEngine.HardDriveImage.RegistryUtil.GetP2VRegistryEntries();

            OSVersion.Version win = OSVersion.GetCurrentVersion();
            // For these two versions UEFI is decided by reading the disk itself; all others ask
            // the firmware type.
            if (win == OSVersion.Version.Windows7 || win == OSVersion.Version.WindowsServer2008R2)
            {
                m.IsUEFIFirmwareDetected = win7isEFIpart(hardDrive);
            }
            else
            {
                m.IsUEFIFirmwareDetected = BiosUtil.GetBiosType() == BiosUtil.BiosType.Uefi;
            }

            return m.GetString();
        }

        /// <summary>
        /// Prevent using the default ctor.
        /// </summary>
        private HardDriveFileInfo() { }

        /// <summary>
        /// Reads one sector at offset 0x200 and reports true if its bytes, decoded with the system
        /// code page, contain "EFI". Any read error is logged and gives false.
        /// </summary>
        private static bool win7isEFIpart(HardDrive hdd)
        {
            bool res = false;
            try
            {
                using (Stream stream = RawDiskStream.OpenRead(hdd))
                {
                    if (stream.CanSeek == true)
                    {
                        byte[] buffer = new byte[hdd.SectorSize];

                        // 0x200 is 512 bytes, the start of the second sector on 512-byte-sector
                        // disks.
                        stream.Seek(Int32.Parse("200", NumberStyles.HexNumber), SeekOrigin.Begin);
                        stream.Read(buffer, 0, buffer.Length);

                        if (Encoding.Default.GetString(buffer).Contains(@"EFI"))
                        {
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("HardDriveFileInfo.getMetadata().win7isEFIpart()", ex);
            }
            return res;
        }
        
        /// <summary>
        /// Creation and modification dates are set to current date and time.
        /// </summary>
        public HardDriveFileInfo(string path, HardDrive hardDrive)
        {
            DateTime current = DateTime.Now;

            this.Path = path;
            this.Size = Convert.ToInt64(hardDrive.Size);
            this.CreationDate = current;
            this.ModificationDate = current;
            this.Attributes = FileAttributes.System | FileAttributes.Normal;
            this.Metadata = getMetadata(hardDrive);
        }
    }
}
