using System;
using System.Management;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Tells which Windows version runs the program.
    /// </summary>
    public static class OSVersion
    {
        /// <summary>
        /// Windows versions; the short and the differently cased names are the same versions.
        /// </summary>
        public enum Version
        {
            Unknown,
            WIN_NT3,
            WindowsServer2000,
            WindowsXP,
            XP = WindowsXP,
            XP64,
            WindowsServer2003,
            Server2003 = WindowsServer2003,
            WindowsServer2003R2,
            WindowsServer2003R2_32bit,
            WindowsVista,
            WindowsServer2008,
            WindowsServer2008_32bit,
            WindowsServer2008_64bit,
            Windows7,
            WindowsServer2008R2,
            WindowsServer2008r2 = WindowsServer2008R2,
            Windows8,
            WindowsServer2012,
            Windows81,
            WindowsServer2012R2,
            WindowsServer2012r2 = WindowsServer2012R2,
            Windows10,
            Windows10r14,
            WindowsServer2016,
            WindowsServer10r15
        }

        private const int SM_SERVERR2 = 89;
        private const int Windows10AnniversaryBuild = 14393;
        private const int WindowsServer2019Build = 17763;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetSystemMetrics(int index);

        private static bool isServer()
        {
            // Win32_OperatingSystem.ProductType: 1 workstation, 2 domain controller, 3 server.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProductType FROM Win32_OperatingSystem"))
            {
                foreach (ManagementObject item in searcher.Get())
                {
                    return Convert.ToInt32(item["ProductType"]) != 1;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the running Windows version; Unknown on any other system.
        /// </summary>
        public static Version GetCurrentVersion()
        {
            if (!RuntimeInfo.IsWindows)
            {
                return Version.Unknown;
            }

            System.Version version = Environment.OSVersion.Version;
            bool is64Bit = Environment.Is64BitOperatingSystem;
            bool server = isServer();

            switch (version.Major)
            {
                case 3:
                case 4:
                    return Version.WIN_NT3;
                case 5:
                    if (version.Minor == 0)
                        return Version.WindowsServer2000;
                    if (version.Minor == 1)
                        return Version.WindowsXP;
                    if (!server)
                        return Version.XP64;
                    if (GetSystemMetrics(SM_SERVERR2) != 0)
                        return is64Bit ? Version.WindowsServer2003R2 : Version.WindowsServer2003R2_32bit;
                    return Version.WindowsServer2003;
                case 6:
                    switch (version.Minor)
                    {
                        case 0:
                            if (!server)
                                return Version.WindowsVista;
                            return is64Bit ? Version.WindowsServer2008_64bit : Version.WindowsServer2008_32bit;
                        case 1:
                            return server ? Version.WindowsServer2008R2 : Version.Windows7;
                        case 2:
                            return server ? Version.WindowsServer2012 : Version.Windows8;
                        default:
                            return server ? Version.WindowsServer2012R2 : Version.Windows81;
                    }
                default:
                    // Environment.OSVersion reports 6.2 to programs without a manifest, so 10 is
                    // recognised by its build number.
                    if (version.Build >= WindowsServer2019Build && server)
                        return Version.WindowsServer10r15;
                    if (server)
                        return Version.WindowsServer2016;
                    return version.Build >= Windows10AnniversaryBuild ? Version.Windows10r14 : Version.Windows10;
            }
        }

        /// <summary>
        /// Gets the name of the running system and its version.
        /// </summary>
        public static string GetCurrentVersionString()
        {
            return string.Format(Constants.OSVersionNameStringFormat, GetCurrentVersion(), Environment.OSVersion.VersionString);
        }
    }
}
