using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Win32;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelridor.Client.ClientService.BackupEngine.HardDriveImage
{
    /// <summary>
    /// Lists controller-driver service keys whose Start value is non-zero, for storage in the image
    /// metadata.
    /// </summary>
    static class RegistryUtil
    {
        internal static readonly string[] driverRegKeys = new[] { @"HKEY_LOCAL_MACHINE\SYSTEM\ControlSet001\services\atapi",
                                                                  @"HKEY_LOCAL_MACHINE\SYSTEM\ControlSet001\services\intelide",
                                                                  @"HKEY_LOCAL_MACHINE\SYSTEM\ControlSet001\services\pciide" };
        
        internal static readonly string regValueName = "Start";

        /// <summary>
        /// Return registry keys with a start value other than 0 to put it to ManifestMetadata.P2VRegistryEntry.
        /// For other OS versions returns empty RegistryEntry array.
        /// </summary>
        /// <returns>Return registry keys with a start value other than 0 to put it to ManifestMetadata.P2VRegistryEntry.</returns>
        public static RegistryEntry[] GetP2VRegistryEntries()
        {
            List<RegistryEntry> res = new List<RegistryEntry>();

            OSVersion.Version version = OSVersion.GetCurrentVersion();
            // Only these OS versions are checked; all others return an empty array, never null.
            if (version == OSVersion.Version.Windows10 || version == OSVersion.Version.WindowsServer2008R2 || 
                version == OSVersion.Version.WindowsServer2012R2 || version == OSVersion.Version.WindowsServer2016)
            {
                foreach (string key in driverRegKeys)
                {
                    // A missing value reads as the default 0 and is skipped; a value that is not
                    // an int also gives null and is skipped.
                    int? startValue = Microsoft.Win32.Registry.GetValue(key, regValueName, 0) as int?;
                    if (startValue.HasValue && startValue.Value != 0)
                    {
                        // Value holds the value name "Start", not the number read.
                        res.Add(new RegistryEntry { Key = key, Value = regValueName });
                    }
                }
            }
            return res.ToArray();
        }
    }
}
