using System;
using System.Collections.Generic;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Win32;

namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Remote contract for the management console's calls into the service.
    /// </summary>
    public abstract class CMRemoteBase : MarshalByRefObject
    {
        public abstract FileFolder getFileFolder(string root);
        public abstract void RestoreStartPart(VersionInfoCM[] versionsinfo);
        public abstract void RestoreStart(RestoreJob restoreJob, VersionInfoCM[] versionsinfo);
        public abstract BackupJob GetBackupState();
        public abstract RestoreJob GetRestoreState();
        public abstract void RestoreStop();
        public abstract void UpdateSettings();
        public abstract LoginResult Authorization(string userName, string passwordHash);
        public abstract string CheckClientService();
        public abstract EncryptionKeyVerificationResult VerifyEncryptionKey();
        public abstract Boolean ConfirmEncryptionKey(String password);
        public abstract void SetServer(String protocol, String server, String port);
        public abstract String HostSetup();
        public abstract void CreateHost(String hostName);
        public abstract bool SendReport(string errorDescription, string userEmail);
        public abstract void ReLogin();
        public abstract string[] GetSqlInstances();
        public abstract string BuildMSSQLConnString(bool withDbName, string instance, bool trustedConn, string user, string password, string database);
        public abstract string MSSQLTestConnect(string connectString, string loginInpersonalize, string password);
        public abstract string[] MSSQLGetDatabases(string connectString, string loginInpersonalize, string password);
        public abstract bool PostgrSQLTestConnect(string connectString);
        public abstract string[] PostgrSQLGetDatabases(string connectString);
        public abstract string[] PostgrSQLGetSchemata(string connectString);
        public abstract bool MySQLTestConnect(string connectString);
        public abstract string[] MySQLGetDatabases(string connectString);
        public abstract string TestFirebirdConnection(bool fileDirectly, int port, string server, string user, string pass, string dbname);
        public abstract string[] GetCurrentVersionAndEdition();
        public abstract System.Collections.Generic.List<String>[] GetVMNamesHyperV(String loginInpersonalize, String password);
        public abstract Boolean ImpersonationUser(String loginInpersonalize, String password);
        public abstract ExchangeBase.ExchangeStatus GetStatus();
        public abstract String GetVersion();
        public abstract ExchangeConfig GetServerConfiguration(String loginInpersonalize, String password);
        public abstract ExchangeConfig SynchronizeConfiguration(ExchangeConfig old, ExchangeConfig active);
        public abstract bool NetFolderTestConnect(string path, string login, string password, string loginInpersonalize, string passwordInpersonalize);
        public abstract bool FtpTest(FtpBackupSetConfig ftpBackupSetConfig);
        public abstract List<string> GetDirectory(FtpBackupSetConfig ftpBackupSet, string directory);
        public abstract System.Collections.Generic.Dictionary<String, String> GetPerformanceValues();
        public abstract void EvteToType1CheckTmpDirSpace(EvteToType1BackupSetConfig config);
        public abstract bool EvteToType1TestConnection(EvteToType1BackupSetConfig config);
        public abstract string [] EvteToType1GetMachines(EvteToType1BackupSetConfig config);
        public abstract void RestoreExchange(string user, string password, string path, ExchangeConfig config);
        public abstract ExchangeConfig ReadExchangeConfiguration(string path);
        public abstract void BackupStart(Guid backupSetId);
        public abstract Dictionary<string, string> GetDetailsOfLoggedAccount();
        public abstract Pelridor.Common.Functionality.Description.HardDrive[] GetHardDrives();
        public abstract Boolean IsEndpointInActiveDirectory();
        public abstract Boolean IsFastStartupOn();
        public abstract Volume[] GetVolumes();
        public abstract void AddAllowSSBToAnyVolumeRegistryEntry();
        public abstract bool CheckAllowSSBToAnyVolumeRegistryEntry();
    }
}
