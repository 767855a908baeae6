using System;
using System.IO;
using System.Runtime.InteropServices;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Tells which firmware started the machine.
    /// </summary>
    public static class BiosUtil
    {
        public enum BiosType
        {
            Unknown,
            Legacy,
            Uefi
        }

        private const int ERROR_INVALID_FUNCTION = 1;
        private const string LinuxEfiPath = "/sys/firmware/efi";

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern uint GetFirmwareEnvironmentVariable(string name, string guid, IntPtr buffer, uint size);

        public static BiosType GetBiosType()
        {
            if (RuntimeInfo.IsWindows)
            {
                // On legacy BIOS the call fails with ERROR_INVALID_FUNCTION; on UEFI with another
                // error, as the dummy variable does not exist.
                GetFirmwareEnvironmentVariable(string.Empty, "{00000000-0000-0000-0000-000000000000}", IntPtr.Zero, 0);
                return Marshal.GetLastWin32Error() == ERROR_INVALID_FUNCTION ? BiosType.Legacy : BiosType.Uefi;
            }
            return Directory.Exists(LinuxEfiPath) ? BiosType.Uefi : BiosType.Legacy;
        }
    }
}
