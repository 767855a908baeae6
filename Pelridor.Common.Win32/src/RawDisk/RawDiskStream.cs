using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32.RawDisk
{
    /// <summary>
    /// Opens a hard drive's device for raw reading.
    /// </summary>
    public static class RawDiskStream
    {
        private const uint GENERIC_READ = 0x80000000;
        private const uint FILE_SHARE_READ_WRITE = 0x00000003;
        private const uint OPEN_EXISTING = 3;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern SafeFileHandle CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes,
                                                        uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

        public static FileStream OpenRead(HardDrive hardDrive)
        {
            if (RuntimeInfo.IsWindows)
            {
                SafeFileHandle handle = CreateFile(hardDrive.DeviceName, GENERIC_READ, FILE_SHARE_READ_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);

                if (handle.IsInvalid)
                {
                    throw new PelridorCommonWin32Exception(Constants.RawDiskOpenErrorFormat, hardDrive.DeviceName, Marshal.GetLastWin32Error());
                }
                return new FileStream(handle, FileAccess.Read);
            }
            return new FileStream(hardDrive.DeviceName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }
    }
}
