/*
 * Implements the client service's remote interface, mostly by forwarding each call to a singleton
 * manager or helper tool: backup, restore, accounts, settings, Exchange, database, FTP, virtual
 * machine and disk probes. Most methods log an exception with NLog and rethrow it, while a few
 * turn it into an error string, false, or an error state on the job. Restore requests arrive as
 * VersionInfoCM arrays and are converted into ClientFileInfo records. RestoreStartPart can be
 * called repeatedly to collect batches in a shared field, and RestoreStart uses those batches when
 * its own array is empty and then clears the field. Several probes run under an optional
 * impersonated Windows account or a network share connection, which they release in finally
 * blocks.
 */
using System;
using System.Security;
using System.Net;
using System.Threading;
using System.Security.Principal;
using System.Collections.Generic;
using System.IO;
using System.DirectoryServices.AccountManagement;
using Pelridor;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.ClientService.Properties;
using Pelridor.Client.ClientService.Managers.Tools.HVBackup;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ThirdParty.Utils.VirtualMachines;
using Pelridor.Common.Net;
using Pelridor.Client.ClientService.Managers.Tools;
using Pelridor.Common.Utils;
using Pelridor.Common.Serialization;
using Pelridor.Common.Win32;
using Microsoft.Win32;

namespace Pelridor.Client.ClientService.Remote
{
    /// <summary>
    /// Besides the static logger, its only state is clientFileInfoPart, shared between
    /// RestoreStartPart and RestoreStart.
    /// </summary>
    public class CMRemote : CMRemoteBase
    {
        /// <summary>
        /// Lists one level of the file system. With a null or empty root it returns the fixed and
        /// removable drive roots as Directories and leaves Files unset. Otherwise it returns the
        /// files and non-junction subdirectories of root.
        /// </summary>
        public override FileFolder getFileFolder(string root)
        {
            FileFolder fileFolder = new FileFolder();

            fileFolder.Root = root;

            if (String.IsNullOrEmpty(root))
            {
                System.Collections.Generic.List<string> directories = new System.Collections.Generic.List<string>();
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    // Network, optical and other drive types are left out, so a mapped network
                    // drive does not appear in the root listing.
                    if (drive.DriveType == DriveType.Fixed || drive.DriveType == DriveType.Removable)
                        directories.Add(drive.Name);
                }
                fileFolder.Directories = directories.ToArray();
            }
            else
            {
                try
                {
                    fileFolder.Files = System.IO.Directory.GetFiles(root);

                    System.Collections.Generic.List<string> directories = new System.Collections.Generic.List<string>();

                    foreach (var dir in System.IO.Directory.GetDirectories(root))
                    {
                        if (System.IO.Directory.Exists(dir))
                        {
                            try
                            {
                                // Junction points are left out of the listing. If the junction
                                // check itself throws, the directory is also left out, because the
                                // add sits inside the try whose catch is empty.
                                if (!JunctionPoint.Exists(dir))
                                {
                                    directories.Add(dir);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    fileFolder.Directories = directories.ToArray();
                }
                catch (Exception exc)
                {
                    // The error is logged, not rethrown, so an unreadable root, e.g. access
                    // denied, yields a FileFolder with Root set and Files and/or Directories still
                    // null.
                    nlogger.ErrorException("getFileFolder", exc);
                }
            }
            return fileFolder;
        }

        /// <summary>
        /// Collects restore entries across RestoreStartPart calls. It is created lazily on the
        /// first part and set to null by RestoreStart, so each restore begins with no leftover
        /// batches.
        /// </summary>
        private List<ClientFileInfo> clientFileInfoPart;

        /// <summary>
        /// Lets a caller send a restore selection in several batches; each call converts its items
        /// and appends them to clientFileInfoPart. The batches only take effect when RestoreStart
        /// is then called with an empty array.
        /// </summary>
        public override void RestoreStartPart(VersionInfoCM[] versionsinfo)
        { 
            if (clientFileInfoPart == null)
                 clientFileInfoPart = new List<ClientFileInfo>(); 

            foreach (VersionInfoCM vcm in versionsinfo)
            {
                ClientFileInfo clientFileInfo = new ClientFileInfo();
                clientFileInfo.Path = vcm.Path;
                clientFileInfo.ProjectName = vcm.ProjectName;
                // Each file gets one version built from the CM fields; the PhysicalHost gets a new
                // HardwareId, and only the host name and description are carried over.
                clientFileInfo.VersionInfo = new VersionInfo(vcm.VersionUID, vcm.VersionCreationDate, vcm.InTrash, vcm.Size, vcm.CreationDate,
                      vcm.ModificationDate, vcm.FileAttributes, new PhysicalHost(vcm.HostName, new HardwareId(), vcm.HostDescription), vcm.CompressionMethod, vcm.Metadata, vcm.IsPartial, vcm.EncryptionMethod, vcm.BackupMethod, vcm.ProjectName);

                // Versions holds just that single version, so each ClientFileInfo describes
                // exactly one restorable version.
                System.Collections.Generic.List<VersionInfo> versions = new System.Collections.Generic.List<VersionInfo>();
                versions.Add(clientFileInfo.VersionInfo);
                clientFileInfo.Versions = versions.ToArray();

                clientFileInfoPart.Add(clientFileInfo);
            }
        }

        /// <summary>
        /// ''''''' RestoreStart
        /// </summary>
        public override void RestoreStart(RestoreJob restoreJob, VersionInfoCM[] versionsinfo)
        {
            // Builds the file list from versionsinfo the same way RestoreStartPart does, then
            // starts the restore through RestoreManager.
            try
            {
                System.Collections.Generic.List<ClientFileInfo> clientFileInfos = new System.Collections.Generic.List<ClientFileInfo>();

                foreach (VersionInfoCM vcm in versionsinfo)
                {
                    ClientFileInfo clientFileInfo = new ClientFileInfo();
                    clientFileInfo.Path = vcm.Path;
                    clientFileInfo.ProjectName = vcm.ProjectName;
                    clientFileInfo.VersionInfo = new VersionInfo(vcm.VersionUID, vcm.VersionCreationDate, vcm.InTrash, vcm.Size, vcm.CreationDate,
                          vcm.ModificationDate, vcm.FileAttributes,  new PhysicalHost(vcm.HostName, new HardwareId(), vcm.HostDescription), vcm.CompressionMethod, vcm.Metadata, vcm.IsPartial, vcm.EncryptionMethod, vcm.BackupMethod, vcm.ProjectName);

                    System.Collections.Generic.List<VersionInfo> versions = new System.Collections.Generic.List<VersionInfo>();
                    versions.Add(clientFileInfo.VersionInfo);
                    clientFileInfo.Versions = versions.ToArray();

                    clientFileInfos.Add(clientFileInfo);
                }

                restoreJob.Files = clientFileInfos.ToArray();

                // An empty versionsinfo falls back to the collected batches. For example, three
                // RestoreStartPart calls with 100 items each, followed by RestoreStart with an
                // empty array, restore 300 files. A non-empty array discards any collected
                // batches. With no batches and an empty array the field is null, so ToArray throws
                // and the catch marks the job as failed.
                if (clientFileInfos.Count() == 0 )
                {
                    restoreJob.Files = clientFileInfoPart.ToArray();
                }
                // The field is cleared whether it was used or not, so batches from one restore
                // cannot carry into the next.
                clientFileInfoPart = null;

                // Progress of the job started here is read back through GetRestoreState.
                RestoreManager.Instance.RestoreStart(restoreJob);
            }
            catch (Exception exc)
            {
                // Failures are not rethrown; they are recorded as Error and State on the
                // restoreJob the caller passed in.
                nlogger.ErrorException("RestoreStart", exc);
                restoreJob.Error = exc;
                restoreJob.State = RestoreState.Error;
            }
        }
 
        /// <summary>
        /// Returns the manager's current job object itself, not a copy.
        /// </summary>
        public override BackupJob GetBackupState()
        {
            return BackupManager.Instance.BackupJob;
        }

        /// <summary>
        /// Returns null when no restore job exists. Otherwise it returns a shallow copy of the
        /// listed fields, with Files set to null so the result carries no file list; reference
        /// fields such as Error and File are shared with the live job.
        /// </summary>
        public override RestoreJob GetRestoreState()
        {
            RestoreJob restoreJob = RestoreManager.Instance.RestoreJob;
            if (restoreJob == null)
                return null;

            return new RestoreJob
             {
                 Aborted = restoreJob.Aborted,
                 BackupOriginal = restoreJob.BackupOriginal,
                 DestinationPath = restoreJob.DestinationPath,
                 Error = restoreJob.Error,
                 File = restoreJob.File,
                 FileError = restoreJob.FileError,
                 FileOverriding = restoreJob.FileOverriding,
                 FileProgress = restoreJob.FileProgress,
                 FilesProgress = restoreJob.FilesProgress,
                 Files = null,
                 LastStateChange = restoreJob.LastStateChange,
                 PlannedSendFilesCount = restoreJob.PlannedSendFilesCount,
                 Progress = restoreJob.Progress,
                 SendFilesCount = restoreJob.SendFilesCount,
                 SendFilesSize = restoreJob.SendFilesSize,
                 State = restoreJob.State,
                 TransferSpeed = restoreJob.TransferSpeed,
                 JobFinished = restoreJob.JobFinished
             };
        }

        public override void RestoreStop()
        {
            // The exception is logged under the method name and rethrown with throw; so its
            // original stack trace is kept for the caller; most methods below follow this pattern.
            try
            {
                RestoreManager.Instance.RestoreStop();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("RestoreStop, Exception", exc);
                throw;
            }
        }

        /// <summary>
        ///  '''''''''''''''''''' UpdateSettings'''''''''''''''''''
        /// </summary>
        public override void UpdateSettings()
        {
            // Refreshes local state in three steps. It imports backup set settings when remote
            // management is on and an administrator changed them, refreshes the version cache if
            // it is stale, and finally runs the command string returned by the import.
            var account = SettingsManager.Instance.GetLocalAccount();
            String tmp = "";

            // Host settings are read from the server only for accounts with remote management
            // enabled.
            if (account.UserSettings.RemoteManagement == true)
            {
                HostSettingsTimestamps remoteHostSettingsTimestamps = RemoteRepository.GetHostSettingsTimestamps(account.Host, CurrentSession.Value);

                // An import happens only when the admin timestamp is newer than the user
                // timestamp, and then only if no timestamps are stored locally or the stored admin
                // timestamp differs. For example, server Admin=T2, User=T1 with stored Admin=T2
                // causes no import, while stored Admin=T1 causes one.
                if (remoteHostSettingsTimestamps.AdminTimestamp > remoteHostSettingsTimestamps.UserTimestamp)
                {
                    // nacitame settings zo servera len ak boli menene             
                    if (account.UserSettings.HostSettingsTimestampsValue == null)
                    {
                        tmp = SettingsManager.Instance.ImportBackupSetFromDB();
                        // Storing the server timestamps on the account is what the
                        // stored-admin-timestamp comparison checks later, so a matching value
                        // skips re-import.
                        account.UserSettings.HostSettingsTimestampsValue = remoteHostSettingsTimestamps;
                    }
                    else if (remoteHostSettingsTimestamps.AdminTimestamp != account.UserSettings.HostSettingsTimestampsValue.AdminTimestamp)
                    {
                        tmp = SettingsManager.Instance.ImportBackupSetFromDB();
                        account.UserSettings.HostSettingsTimestampsValue = remoteHostSettingsTimestamps;
                    }
                }
            }

           
            // The cache is updated when no local timestamp exists or the local one is older than
            // the cache's remote timestamp.
            DateTime? localDate = Cache.Value.GetLocalVersionsTimestampUTC(account.Host);
            if (!localDate.HasValue || localDate.Value < Cache.Value.RemoteVersionsTimestampUTC)
            {
                Cache.Value.UpdateVersions(account.Host, CurrentSession.Value);
            }



            // The command runs only after settings and versions are refreshed; an empty string,
            // meaning no import or nothing returned, runs nothing.
            if (!String.IsNullOrEmpty(tmp))
                RemoteCommand.Execute(tmp);
        }

        public override LoginResult Authorization(string userName, string passwordHash)
        {
            try
            {
                return AccountManager.Instance.Authorization(userName, passwordHash, false, true);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("Authorization, Exception", exc);
                throw;
            }
        }

        /// <summary>
        /// The constant reply lets a caller confirm the service answers without touching any
        /// manager.
        /// </summary>
        public override string CheckClientService()
        {
            return "OK";
        }


        public override EncryptionKeyVerificationResult VerifyEncryptionKey()
        {
            try
            {
                return AccountManager.Instance.VerifyEncryptionKey();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("VerifyEncryptionKey, Exception", exc);
                throw;
            }
        }

        public override Boolean ConfirmEncryptionKey(String password)
        {
            try
            {
                return AccountManager.Instance.ConfirmEncryptionKey(password);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("ConfirmEncryptionKey, Exception", exc);
                throw;
            }
        }

        /// <summary>
        /// The three values are stored as given, with no validation, and written back with Save.
        /// </summary>
        public override void SetServer(String protocol, String server, String port)
        {
            Settings settings = Settings.Load();
            settings.Protocol = protocol;
            settings.Server = server;
            settings.Port = port;
            settings.Save();
        }

        public override String HostSetup()
        {
            try
            {
                return AccountManager.Instance.HostSetup();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("HostSetup, Exception", exc);
                throw;
            }
        }

        public override void CreateHost(String hostName)
        {
            try
            {
                AccountManager.Instance.CreateHost(hostName);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("CreateHost, Exception", exc);
                throw;
            }
        }

        public override bool SendReport(string errorDescription, string userEmail)
        { 
            try
            {
                return Utils.SendReport(errorDescription, userEmail);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("SendReport, Exception", exc);
                throw;
            }
        }

        public override void ReLogin()
        {
            // Auto-login is turned off and the username cleared before the session is closed. Any
            // exception from CloseSession is swallowed, so the local logout state is kept even
            // when closing fails.
            SettingsManager.Instance.AutoLoginOff();
            CredentialsManager.Instance.Username = "";
            try
            {
                if (CurrentSession.Value != null)
                    Pelridor.Client.Net.AuthenticationManager.CloseSession(CurrentSession.Value);
            }
            catch { }
        }


        /// <summary>
        /// Vrati zoznam SQL instancii (serverov)
        /// </summary>
        public override string[] GetSqlInstances()
        {
            try
            {
                return MsSQL.GetSqlInstances();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetSqlInstances, Exception", exc);
                throw;
            }
        }

        public override string BuildMSSQLConnString(bool withDbName, string instance, bool trustedConn, string user, string password, string database)
        {
            return MsSQL.BuildMSSQLConnString(withDbName, instance, trustedConn, user, password, database);
        }

        /// <summary>
        /// Reports success as an empty string and failure as a message. Exceptions become their
        /// message instead of being rethrown, so the caller always gets text.
        /// </summary>
        public override string MSSQLTestConnect(string connectString, string loginInpersonalize, string password)
        {
            try
            {
                if (MsSQL.TestConnect(connectString, loginInpersonalize, password))
                    return "";
                else
                    return "Test connection error";
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("MSSQLTestConnect, Exception", exc);
                return exc.Message;
            }
        }

        public override string[] MSSQLGetDatabases(string connectString, string loginInpersonalize, string password)
        {
            try
            {
                return MsSQL.GetDatabases(connectString, loginInpersonalize, password);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("MSSQLGetDatabases, Exception", exc);
                throw;
            }
        }

        public override bool PostgrSQLTestConnect(string connectString)
        {
            try
            {
                return PostgreSQLTools.TestConnect(connectString);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("PostgrSQLTestConnect, Exception", exc);
                throw;
            }
        }

        public override string[] PostgrSQLGetDatabases(string connectString)
        {
            try
            {
                return PostgreSQLTools.GetDatabases(connectString);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("PostgrSQLGetDatabases, Exception", exc);
                throw;
            }
        }


        public override string[] PostgrSQLGetSchemata(string connectString)
        {
            try
            {
                return PostgreSQLTools.GetSchemata(connectString);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("PostgrSQLGetSchemata, Exception", exc);
                throw;
            }
        }
        
        public override bool MySQLTestConnect(string connectString)
        {
            try
            {
                return MySQLTools.TestConnect(connectString);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("MySQLTestConnect, Exception", exc);
                throw;
            }
        }

        public override string[] MySQLGetDatabases(string connectString)
        {
            try
            {
                return MySQLTools.GetDatabases(connectString);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("MySQLGetDatabases, Exception", exc);
                throw;
            }
        }

        /// <summary>
        /// Uses the same convention as MSSQLTestConnect: an empty string on success, and a fixed
        /// message or the exception text on failure.
        /// </summary>
        public override string TestFirebirdConnection(bool fileDirectly, int port, string server, string user, string pass, string dbname)
        {
            try
            {
                if (Firebird.TestFirebirdConnection(fileDirectly, port, server, user, pass, dbname))
                    return "";
                return "Test connection failed";
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("TestFirebirdConnection, Exception", exc);
                return exc.Message;
            }
        }

        public override string[] GetCurrentVersionAndEdition()
        {
            try
            {
                // Index 0 holds the OS version string and index 1 the edition.
                return new String[] { OSVersion.GetCurrentVersion().ToString(), OSVersionInfo.Edition };
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetCurrentVersionAndEdition, Exception", exc);
                throw;
            }
        }

        public override System.Collections.Generic.List<String>[] GetVMNamesHyperV(String loginInpersonalize, String password)
        {
            try
            {
                return HVBackupManager.GetVMNames(loginInpersonalize, password);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetVMNamesHyperV, Exception", exc);
                throw;
            }
        }

        /// <summary>
        /// Only tests whether the credentials can be impersonated; the impersonation is disposed in
        /// finally, so nothing runs under that account afterwards. Any exception, including a null
        /// login, returns false.
        /// </summary>
        public override Boolean ImpersonationUser(String loginInpersonalize, String password)
        {
            Impersonation impersonation = null;
            Boolean result;
            try
            {
                int ix = loginInpersonalize.IndexOf('\\');
                if (ix > -1)
                {
                    String domainName = loginInpersonalize.Substring(0, ix);
                    String userName = loginInpersonalize.Substring(ix + 1, loginInpersonalize.Length - ix - 1);
                    impersonation = new Impersonation(domainName, userName, password);
                }
                else
                {
                    impersonation = new Impersonation(loginInpersonalize, password);
                }
                result = true;
            }
            catch (Exception exc)
            {
                nlogger.ErrorException(exc.Message, exc);
                result = false;
            }
            finally
            {
                if (impersonation != null)
                {
                    impersonation.Dispose();
                }
            }
            return result;
        }

        public override ExchangeBase.ExchangeStatus GetStatus()
        {
            try
            {
                return ExchangeManager.Instance.GetStatus();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetStatus, Exception", exc);
                throw;
            }
        }

        public override String GetVersion()
        {
            try
            {
                return ExchangeManager.Instance.GetVersion();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetVersion, Exception", exc);
                throw;
            }
        }

        public override ExchangeConfig GetServerConfiguration(String loginInpersonalize, String password)
        {
            // When a login is given, it is first tested with ImpersonationUser, which does not
            // keep the impersonation. Outside Active Directory the configuration is fetched only
            // if that test succeeded, otherwise null is returned. In Active Directory mode it is
            // fetched regardless, even with an empty or failing login.
            Boolean impersonationOk = false;

            try
            {
                if (!String.IsNullOrEmpty(loginInpersonalize))
                {
                    impersonationOk = ImpersonationUser(loginInpersonalize, password);
                }

                if (!IsEndpointInActiveDirectory())
                {
                    if (impersonationOk)
                    {
                        return ExchangeManager.Instance.GetServerConfiguration(loginInpersonalize, password);
                    }
                    return null;
                }

                return ExchangeManager.Instance.GetServerConfiguration(loginInpersonalize, password);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetServerConfiguration, Exception", exc);
                throw;
            }
        }

        public override ExchangeConfig SynchronizeConfiguration(ExchangeConfig old, ExchangeConfig active)
        {
            try
            {
                return ExchangeManager.Instance.SynchronizeConfiguration(old, active);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("SynchronizeConfiguration, Exception", exc);
                throw;
            }
        }

        /// <summary>
        /// Tests that the top-level file list of path can be read, optionally under an impersonated
        /// account and optionally after connecting a network share with login and password. The
        /// share is disconnected in the inner finally and the impersonation disposed in the outer
        /// one, so both are released on success, failure or a false result.
        /// </summary>
        public override bool NetFolderTestConnect(string path, string login, string password, string loginInpersonalize, string passwordInpersonalize)
        {
            Impersonation impersonation = null;
            try
            {
                if (!string.IsNullOrEmpty(loginInpersonalize))
                {
                    int ix = loginInpersonalize.IndexOf('\\');
                    if (ix > -1)
                    {
                        String domainName = loginInpersonalize.Substring(0, ix);
                        String userName = loginInpersonalize.Substring(ix + 1, loginInpersonalize.Length - ix - 1);
                        impersonation = new Impersonation(domainName, userName, passwordInpersonalize);
                    }
                    else
                    {
                        impersonation = new Impersonation(loginInpersonalize, passwordInpersonalize);
                    }
                }
            }
            catch (Exception exc)
            {
                // An impersonation failure is logged and rethrown before any access to path is
                // tried.
                nlogger.ErrorException("NetFolderTestConnect, Impersonation Exception", exc);
                throw;
            }

            try
            {
                if (string.IsNullOrEmpty(login))
                {
                    // The listing itself is discarded; only whether it throws matters. An
                    // exception such as access denied is logged and rethrown rather than returned
                    // as false.
                    System.IO.Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
                    return true;
                }
                else
                {
                    NetworkShare networkShare = null;
                    try
                    {
                        networkShare = new NetworkShare(path, login, password);
                        if (!networkShare.Connect())
                        {
                            nlogger.Error("Cannot connect to network shared folder");
                            // A failed share connection returns false, unlike listing errors,
                            // which throw.
                            return false;
                        }
                        System.IO.Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
                        return true;
                    }
                    finally
                    {
                        if (networkShare != null)
                            networkShare.Disconnect();
                    }
                }
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("NetFolderTestConnect, GetFiles Exception", exc);
                throw;
            }
            finally
            {
                if (impersonation != null)
                {
                    impersonation.Dispose();
                }
            }
        }

        public override bool FtpTest(FtpBackupSetConfig ftpBackupSetConfig)
        {
            try
            {
                return Ftp.TestConnect(ftpBackupSetConfig);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("FtpTest, Exception", exc);
                throw;
            }
        }

        public override List<string> GetDirectory(FtpBackupSetConfig ftpBackupSet, string directory)
        {
            try
            {
                return Ftp.GetDirectory(ftpBackupSet, directory);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetDirectory, Exception", exc);
                throw;
            }
        }

        public override System.Collections.Generic.Dictionary<String, String> GetPerformanceValues()
        {
            try
            {
                // Packs the account's performance settings into string pairs under fixed keys.
                // UPLOADLIMIT and DOWNLOADLIMIT are null when no limit is set, MAXCORES is the
                // machine's processor count, and DISKUSAGELIMIT is the literal "true" or "false".
                Dictionary<string, string> values = new System.Collections.Generic.Dictionary<String, String>();

                LocalAccount account = SettingsManager.Instance.GetLocalAccount();

                values.Add("CORELIMIT", account.UserSettings.CoreUsing.ToString());
                values.Add("MAXCORES", Environment.ProcessorCount.ToString());
                values.Add("UPLOADLIMIT", (account.UserSettings.UploadLimit.HasValue ? account.UserSettings.UploadLimit.ToString() : null));
                values.Add("DOWNLOADLIMIT", (account.UserSettings.DownloadLimit.HasValue ? account.UserSettings.DownloadLimit.ToString() : null));
                values.Add("LOWPRIORITY", account.UserSettings.ThreadPriority.ToString());
                values.Add("DISKUSAGELIMIT", (account.UserSettings.ShouldLimitDiskUsage ? "true" : "false"));

                return values;
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetPerformanceValues, Exception", exc);
                throw;
            }
        }

        public override void EvteToType1CheckTmpDirSpace(EvteToType1BackupSetConfig config)
        {
            try
            {
                // Throws when the drive holding config.TempDir has less free space than the
                // machine size reported by EvteToType1.
                Int64 backupSize = EvteToType1.GetMachineSize(config);
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    // Finds the drive by a case-insensitive prefix test: TempDir "d:\tmp" becomes
                    // "D:\TMP", which starts with root "D:\", so drive D is checked. A temp path
                    // that matches no drive root, such as a UNC path, passes with no space check.
                    if (config.TempDir.ToUpper().IndexOf(drive.RootDirectory.ToString().ToUpper()) == 0)
                    {
                        if (drive.TotalFreeSpace < backupSize)
                        {
                            // The message shows the required size formatted by FormatSize. This
                            // exception passes through the catch below, so it is logged and
                            // rethrown like any other error.
                            throw new Exception(String.Format(Pelridor.Properties.AppResources.TMPFOLDERSPACEERROR, Pelridor.Common.Utils.Formatter.FormatSize(backupSize)));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("EvteToType1CheckTmpDirSpace, Exception", exc);
                throw;
            }
        }

        public override bool EvteToType1TestConnection(EvteToType1BackupSetConfig config)
        {
            try
            {
                return EvteToType1.TestConnection(config);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("EvteToType1TestConnection, Exception", exc);
                throw;
            }
        }

        public override string [] EvteToType1GetMachines(EvteToType1BackupSetConfig config)
        {
            try
            {
                // Returns only the machine names, in the order GetMachines yields them.
                List<string> machines = new List<string>();
                foreach (VirtualMachine vm in EvteToType1.GetMachines(config))
                {
                    machines.Add(vm.Name);
                }
                return machines.ToArray();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("EvteToType1GetMachines, Exception", exc);
                throw;
            }
        }

        public override void RestoreExchange(string user, string password, string path, ExchangeConfig config)
        {
            try
            {
                ExchangeManager.Instance.RestoreServer(user, password, path, config);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("RestoreExchange, Exception", exc);
                throw;
            }
        }

        public override ExchangeConfig ReadExchangeConfiguration(string path)
        {
            try
            {
                return ExchangeManager.Instance.ReadConfigFromXML(path);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("ReadExchangeConfiguration, Exception", exc);
                throw;
            }

        }

        public override void BackupStart(Guid backupSetId)
        {
            try
            {
                BackupManager.Instance.BackupStart(backupSetId, false);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("BackupStart, Exception", exc);
                throw;
            }
        }

        public override Dictionary<string, string> GetDetailsOfLoggedAccount()
        {
            try
            {
                // If there is no active account or it has no Host, the dereference throws
                // NullReferenceException. That case is logged under its own message and rethrown,
                // while other exceptions get the generic message.
                var localAccount = SettingsManager.Instance.GetActiveLocalAccount();

                return new Dictionary<string, string>()
                {
                    {"accountName", localAccount.UserName},
                    {"hostName", localAccount.Host.HostName},
                };
            }
            catch (NullReferenceException exc)
            {
                nlogger.ErrorException("GetDetailsOfLoggedAccount, NullReferenceException", exc);
                throw;
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetDetailsOfLoggedAccount, Exception", exc);
                throw;
            }
        }


        /// <summary>
        /// Vrati zoznam HardDrive
        /// </summary>
        public override Pelridor.Common.Functionality.Description.HardDrive[] GetHardDrives()
        {
            // Copies each raw Win32 disk and its logical disks field by field into the description
            // types. An exception on any drive discards the whole list through the catch.
            var hardDrives = new List<Pelridor.Common.Functionality.Description.HardDrive>();
            try
            {
                foreach (Pelridor.Common.Win32.RawDisk.HardDrive hardDrive in Pelridor.Common.Win32.RawDisk.HardDriveUtil.GetHardDrives())
                {
                    var logicalDisks = new List<Pelridor.Common.Functionality.Description.LogicalDisk>();
                    foreach (var d in hardDrive.LogicalDisks)
                    {
                        logicalDisks.Add(new Pelridor.Common.Functionality.Description.LogicalDisk
                            {
                                DriveLetter = d.DriveLetter,
                                Label = d.Label,
                                Offset = d.Offset,
                                Size = d.Size,
                                UsedSpace = d.UsedSpace
                            });
                    }

                    hardDrives.Add(new Pelridor.Common.Functionality.Description.HardDrive
                     {
                         DeviceName = hardDrive.DeviceName,
                         Name = hardDrive.Name,
                         SectorSize = hardDrive.SectorSize,
                         Size = hardDrive.Size,
                         LogicalDisks = logicalDisks.ToArray()
                     });
                }

                return hardDrives.ToArray();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetHardDrives, Exception", exc);
                throw;
            }
        }

        public override Boolean IsEndpointInActiveDirectory()
        {
            try
            {
                // Counts the MembershipProvider authentication mode as Active Directory
                // membership. Unlike most methods, an error is logged and returned as false, which
                // GetServerConfiguration then treats as not in Active Directory.
                return Utils.GetAuthenticationMode() == AuthenticationMode.MembershipProvider;
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("IsEndpointInActiveDirectory, Exception", exc);
                return false;
            }
        }

        public override Boolean IsFastStartupOn()
        {
            try
            {
                return FastStartupInfo.IsFastStartupOn();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("IsFastStartupOn, Exception", exc);
                throw;
            }
        }

        public override Volume[] GetVolumes()
        {
            try
            {
                return Volume.GetVolumes();
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("GetVolumes, Exception", exc);
                throw;
            }
        }
		 
		public override void AddAllowSSBToAnyVolumeRegistryEntry()
        {
            try
            {
                // Registry.SetValue creates the key if needed and stores the int as a DWORD 1.
                // Writing under HKEY_LOCAL_MACHINE normally needs administrative rights, and a
                // denial is logged and rethrown.
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\wbengine\\SystemStateBackup", "AllowSSBToAnyVolume", 1);
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("AddAllowSSBToAnyVolumeRegistryEntry, Exception", exc);
                throw;
            }
        }

        public override bool CheckAllowSSBToAnyVolumeRegistryEntry()
        {
            try
            {
                // A missing key or value yields null, which the Int32? cast keeps as null, so the
                // method returns false. A value of another type, such as a string, makes the cast
                // throw, and that error is logged and rethrown.
                var value = (Int32?)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\wbengine\\SystemStateBackup", "AllowSSBToAnyVolume", null);

                if (value == 1)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("CheckAllowSSBToAnyVolumeRegistryEntry, Exception", exc);
                throw;
            }
        }

        /// <summary>
        /// A static NLog logger named after this class, shared by all instances.
        /// </summary>
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
    }
}
