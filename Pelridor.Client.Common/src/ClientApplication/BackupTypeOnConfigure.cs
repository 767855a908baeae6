using System;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Common.Win32;
using Pelridor.Common.Functionality.Management.CenterConsole;
using Pelridor.Client.Net.Management;

namespace Pelridor.Client.ClientApplication
{
    /// <summary>
    /// Which backup types the licence and OS allow on one machine, local or remote.
    /// </summary>
    public class BackupTypeOn
    {
        /// <summary>
        /// Backup for License "Minor differences between brands".
        /// </summary>
        public GlobalSettings.BrandParameters.BackupTypeOn BackupType { get; set; }

        public TypeLicence TypeLicenceDefine { get; set; }

        /// <summary>
        /// OsType on machine (the local machine or remote)
        ///</summary>
        public Boolean IsWindowsServer { get; set; }

        /// <summary>
        /// OsType on machine (the local machine or remote)
        /// </summary>
        public Boolean IsWindowsXP { get; set; }

        /// <summary>
        /// Client interface for "local or minimal version ( my be without license)"
        /// </summary>
        public Boolean IsLocal { get; set; }

        /// <summary>
        /// By License: On local machine is Active or not in Lincese. (The value From Application)
        /// </summary>
        public Boolean IsEvteToAvailable { get; set; }

        /// <summary>
        /// By License: On local machine is Active or not in Lincese. (The value From Application)
        /// </summary>
        public Boolean IsHyperVAvailable { get; set; }

        public BackupTypeOn()
        {           
        }

        /// <summary>
        /// Numeric values must match the VersionId the server sends, because remote hosts are cast
        /// straight to this enum.
        /// </summary>
        public enum TypeLicence
        {
            Basic = 5,
            Soho = 1,
            Standard = 10,
            Advanced = 20,
        }
    }

    /// <summary>
    /// Control backup type for local or remote.
    /// </summary>
    public static class BackupTypeOnConfigure
    {
        /// <summary>
        /// Computed once and reused for the life of the process; licence changes after the first
        /// call are not seen.
        /// </summary>
        private static BackupTypeOn backupTypeOnLocal = new BackupTypeOn();

        private static Boolean backupTypeInit = false;
                                                
        /// <summary>
        ///  For local
        /// </summary>
        public static BackupTypeOn GetBackupTypeOnLocal()
        {
            // Not locked, so two first calls at once may both compute the result.
            if (backupTypeInit)
            {
                return backupTypeOnLocal;
            }

            BackupTypeOn.TypeLicence typeLicence;
            // Standard is tested first, so a licence answering yes to several checks is treated as
            // Standard.
            if (RemoteServices.Instance.Others.IsStadardLicense())
            {
                typeLicence = BackupTypeOn.TypeLicence.Standard;
            }
            else if (RemoteServices.Instance.Others.IsSohoLicense())
            {
                typeLicence = BackupTypeOn.TypeLicence.Soho;
            }
            else if (RemoteServices.Instance.Others.IsAdvanceLicense())
            {
                typeLicence = BackupTypeOn.TypeLicence.Advanced;
            }
            else
            {
                typeLicence = BackupTypeOn.TypeLicence.Basic;
            }
            // License
            BackupTypeOnConfigure.CheckLicense(backupTypeOnLocal, typeLicence);

            backupTypeOnLocal.IsWindowsServer = false;
            Pelridor.Common.Win32.OSVersion.Version osVersion = OSVersion.GetCurrentVersion();
            // OSType
            BackupTypeOnConfigure.CheckOSType(backupTypeOnLocal, osVersion);

            backupTypeOnLocal.IsLocal = (GlobalSettings.BrandParameters.ConfigurationName == @"Local");

            backupTypeOnLocal.IsWindowsXP = false;
            if (osVersion == OSVersion.Version.WindowsXP)
            {
                backupTypeOnLocal.IsWindowsXP = true;
            }

            // Virtual
            Boolean evtetoIsInLicense = RemoteServices.Instance.Others.IsEvteToAvailableInLicense();
            BackupTypeOnConfigure.CheckEvteToAvailable(backupTypeOnLocal, evtetoIsInLicense);
            Boolean hyperVIsInLicense = RemoteServices.Instance.Others.IsHyperVAvailableInLicense();            
            BackupTypeOnConfigure.CheckHyperVAvailable(backupTypeOnLocal, hyperVIsInLicense);

            backupTypeInit = true;
            return backupTypeOnLocal;
        }                

        /// <summary>
        /// For Dashboard
        /// </summary>
        public static BackupTypeOn GetBackupTypeOnRemote(HostInfoExt info, OSVersion.Version version)
        {
            BackupTypeOn backupTypeOn = new BackupTypeOn();

            // An unknown VersionId becomes an unnamed enum value; CheckLicense then leaves
            // BackupType null and the next steps throw.
            BackupTypeOn.TypeLicence typeLicence = (BackupTypeOn.TypeLicence)info.VersionId;
            // License
            BackupTypeOnConfigure.CheckLicense(backupTypeOn, typeLicence);

            backupTypeOn.IsWindowsServer = false;
            // OSType
            BackupTypeOnConfigure.CheckOSType(backupTypeOn, version);

            backupTypeOn.IsLocal = (GlobalSettings.BrandParameters.ConfigurationName == @"Local");

            backupTypeOn.IsWindowsXP = false;
            if (version == OSVersion.Version.WindowsXP)
            {
                backupTypeOn.IsWindowsXP = true;
            }

            // Virtual
            Boolean evtetoIsInLicense = RemoteManagement.IsEvteToAvailableInLicense();
            BackupTypeOnConfigure.CheckEvteToAvailable(backupTypeOn, evtetoIsInLicense);
            Boolean hyperVIsInLicense = RemoteManagement.IsHyperVAvailableInLicense();
            BackupTypeOnConfigure.CheckHyperVAvailable(backupTypeOn, hyperVIsInLicense);

            return backupTypeOn;
        }   

        /// <summary>
        /// Soho, Standard and Advanced reuse the brand's shared objects, so later checks change
        /// those shared settings too; Basic gets a fresh object with only File enabled.
        /// </summary>
        private static void CheckLicense(BackupTypeOn typesOn, BackupTypeOn.TypeLicence typeLicence)
        {            
            typesOn.TypeLicenceDefine = typeLicence;

            switch (typesOn.TypeLicenceDefine)
            {
                case BackupTypeOn.TypeLicence.Soho:
                    typesOn.BackupType = GlobalSettings.BrandParameters.Soho;
                    break;
                case BackupTypeOn.TypeLicence.Standard:
                    typesOn.BackupType = GlobalSettings.BrandParameters.Standard;
                    break;
                case BackupTypeOn.TypeLicence.Advanced:
                    typesOn.BackupType = GlobalSettings.BrandParameters.Advanced;
                    break;
                case BackupTypeOn.TypeLicence.Basic:
                    typesOn.BackupType = new GlobalSettings.BrandParameters.BackupTypeOn();
                    typesOn.BackupType.File = true;
                    break;
            }
        }

        /// <summary>
        /// Exchange is allowed only on server versions, whatever the licence says.
        /// </summary>
        private static void CheckOSType(BackupTypeOn typesOn, Pelridor.Common.Win32.OSVersion.Version osVersion)
        {
            typesOn.IsWindowsServer = (osVersion == OSVersion.Version.WindowsServer2008 ||
                                      osVersion == OSVersion.Version.WindowsServer2012 ||
                                      osVersion == OSVersion.Version.WindowsServer2012R2 ||
                                      osVersion == OSVersion.Version.WindowsServer2016 ||
                                      osVersion == OSVersion.Version.WindowsServer2003 ||
                                      osVersion == OSVersion.Version.WindowsServer2003R2 ||
                                      osVersion == OSVersion.Version.WindowsServer2000 ||
                                      osVersion == OSVersion.Version.WindowsServer2008_32bit ||
                                      osVersion == OSVersion.Version.WindowsServer2008_64bit ||
                                      osVersion == OSVersion.Version.WindowsServer2003R2_32bit);
            typesOn.BackupType.Exchange = typesOn.IsWindowsServer;
        }

        /// <summary>
        /// Enabled only if both the brand licence tier and the licence check allow it; can only
        /// clear the flag, never set it.
        /// </summary>
        private static void CheckEvteToAvailable(BackupTypeOn typesOn, Boolean isAvailable)
        {
            // both need to be true
            typesOn.BackupType.EvteToType = isAvailable && typesOn.BackupType.EvteToType;            
            typesOn.IsEvteToAvailable = typesOn.BackupType.EvteToType;
        }

        private static void CheckHyperVAvailable(BackupTypeOn typesOn, Boolean isAvailable)
        {
            typesOn.BackupType.HyperV = isAvailable && typesOn.BackupType.HyperV;
            typesOn.IsHyperVAvailable = typesOn.BackupType.HyperV;
        }        
    }
}
