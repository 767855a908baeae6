/*
 * Serves backup-set, backup, restore and browsing requests by delegating to the SettingsManager,
 * BackupManager and RestoreManager singletons, and to static helpers for SQL servers, network
 * folders, FTP, Hyper-V, virtual machines, disks and the registry. A few members add work of their
 * own. GetRestoreState returns a detached copy of the running restore job. GetAllFiles and
 * GetAllFilesNextPart page large file lists in blocks of partMax items, using a cursor kept in
 * instance fields. NetFolderTestConnect combines optional impersonation with a temporary
 * network-share connection to probe a folder, turning any failure into false, while the Firebird
 * test logs and rethrows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Remote;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Description;
using Pelridor.Client.Net.Repository;
using System.IO;
using Pelridor.Common.Win32;
using Pelridor.Client.ClientService.Managers.Tools;
using Microsoft.Win32;
using Pelridor.Common.Win32.RawDisk;


namespace Pelridor.Client.ClientService.Remote
{
    class BackupSets : BackupSetsBase
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the full result of the last GetAllFiles call that exceeded partMax items.
        /// GetAllFilesNextPart reads the remaining items from it and sets it back to null once the
        /// last block has been sent.
        /// </summary>
        private ClientFileInfo[] filesGetParts = null;
        /// <summary>
        /// Index of the first item in filesGetParts that has not yet been returned.
        /// </summary>
        private int lastIndex = 0;
        /// <summary>
        /// Block size for paging file lists. A list with this many items or fewer is returned whole
        /// in one call.
        /// </summary>
        private int partMax = 10000;

        public override void AddBackupSet( BackupSet backupSet )
        {
            SettingsManager.Instance.AddBackupSet( backupSet );
        }

        public override void RemoveBackupSet( Guid backupSetId )
        {
            SettingsManager.Instance.RemoveBackupSet( backupSetId );
        }

        public override BackupSet GetBackupSet( Guid backupSetId )
        {
            return SettingsManager.Instance.GetBackupSet( backupSetId );
        }

        public override DateTime? UpdateBackupSet( BackupSet backupSet, bool copy )
        {
            return SettingsManager.Instance.UpdateBackupSet( backupSet, copy );
        }

        public override BackupSet[] GetBackupSets()
        {
            return BackupManager.Instance.GetBackupSets();
        }

        /// <summary>
        /// Both single-set overloads pass false as the second argument, while the array overload
        /// calls a separate BackupManager method.
        /// </summary>
        public override void BackupStart( Guid backupSetId )
        {
            BackupManager.Instance.BackupStart( backupSetId, false );
        }

        public override void BackupStart( BackupSet[] backupSet )
        {
            BackupManager.Instance.BackupStart( backupSet );
        }

        public override void BackupStop()
        {
            BackupManager.Instance.BackupStop();
        }

        public override void BackupSuspend( bool suspend )
        {
            BackupManager.Instance.BackupSuspend( suspend );
        }

        public override BackupJob GetBackupState()
        {
            return BackupManager.Instance.BackupJob;
        }

        /// <summary>
        /// Restore control goes to RestoreManager, in the same way the backup calls above go to
        /// BackupManager.
        /// </summary>
        public override void RestoreStart( RestoreJob restoreJob )
        {
            RestoreManager.Instance.RestoreStart( restoreJob );
        }

        public override void RestoreStop()
        {
            RestoreManager.Instance.RestoreStop();
        }

        public override void RestoreSuspend( bool suspend )
        {
            RestoreManager.Instance.RestoreSuspend( suspend );
        }

        public override RestoreJob GetRestoreState()
        {
            // Returns null when no restore job exists. Otherwise it builds a new RestoreJob
            // carrying the status and progress values of the live one, with Files set to null so
            // the file list is left out of the returned object.
            var restoreJob = RestoreManager.Instance.RestoreJob;
            if ( restoreJob == null )
                return null;
            else
            {
                RestoreJob job = new RestoreJob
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
                return job;
            }
        }

        public override BackupSet GetFirstToRunBackupSet()
        {
            return BackupManager.Instance.GetFirstToRunBackupSet();
        }

        public override string[] GetAllProjectsList( string hostName )
        {
            // Project names are looked up with a PhysicalHost built from the given name and the
            // default hardware id, using the shared Cache and CurrentSession values.
            return RemoteRepository.GetProjectsList( new PhysicalHost( hostName, HardwareId.DefaultValue ), Cache.Value, CurrentSession.Value );
        }

        /// <summary>
        /// Loads every file for the host, project and timeline. If there are at most partMax items,
        /// all of them are returned and all is set to true; otherwise only the first partMax are
        /// returned. Each call discards any unfinished paging left by an earlier call.
        /// </summary>
        public ClientFileInfoArray GetAllFiles( string hostName, string projectName, DateTime? timeLine, out bool all )
        {
            filesGetParts = null;
            Host host;
            // A null host name selects the local account's own host. A given name builds a
            // PhysicalHost with the default hardware id.
            if ( hostName == null )
                host = SettingsManager.Instance.GetLocalAccount().Host;
            else
                host = new PhysicalHost( hostName, HardwareId.DefaultValue );

            ClientFileInfoArray result = new ClientFileInfoArray();
            result.Items = BackupManager.Instance.GetAllFiles( host, projectName, timeLine );

            // Example with partMax 10000 and 25000 items: items 0 to 9999 are returned, the full
            // array is kept in filesGetParts and lastIndex becomes 10000 for the next call.
            if ( result.Items.Length > partMax )
            {
                all = false;
                filesGetParts = result.Items;

                ClientFileInfo[] subRes = new ClientFileInfo[partMax];
                Array.Copy( filesGetParts, subRes, partMax );
                result.Items = subRes;

                lastIndex = partMax;

                return result;
            }

            all = true;
            return result;
        }

        public override ClientFileInfoArray GetAllFiles( string hostName, DateTime? timeLine, out bool all )
        {
            // Passes a null project name through. What that selects is decided by
            // BackupManager.GetAllFiles.
            return GetAllFiles( hostName, null, timeLine, out all );
        }

        /// <summary>
        /// Must only follow a GetAllFiles or GetAllFilesNextPart call that reported all as false,
        /// because it reads filesGetParts and lastIndex as that call left them.
        /// </summary>
        public override ClientFileInfoArray GetAllFilesNextPart( out bool all )
        {
            ClientFileInfoArray result = new ClientFileInfoArray();
            int max = partMax;

            // The final block is shorter. Continuing the example, at lastIndex 20000 the check
            // 25000 < 30000 holds, so max becomes 25000 - 20000 = 5000.
            if ( filesGetParts.Length < lastIndex + partMax )
                max = filesGetParts.Length - lastIndex;

            ClientFileInfo[] subRes = new ClientFileInfo[max];


            Array.Copy( filesGetParts, lastIndex, subRes, 0, max );
            result.Items = subRes;
            all = false;
            // When the block ends exactly at the array's end, all becomes true and the stored
            // array is released. In the example this happens after items 20000 to 24999, which
            // leaves lastIndex at 25000.
            if ( filesGetParts.Length == lastIndex + max )
            {
                all = true;
                filesGetParts = null;
            }

            lastIndex += max;

            return result;
        }

        public override void BackupStart( BackupSet backupSet )
        {
            BackupManager.Instance.BackupStart( backupSet, false );
        }

        public override void DeleteFileVersion( IVersionInfo version )
        {
            BackupManager.Instance.DeleteFileVersion( version );
        }

        public override void DeleteFileVersionByPaths( string[] paths, string projectName, string hostName )
        {
            BackupManager.Instance.DeleteFileVersionByPaths( paths, projectName, hostName );
        }

        public override void StateRefresh()
        {
            BackupManager.Instance.StateRefresh();
        }

        public override IVersionInfo[] GetFileVersions( string hostName, string projectName, string path )
        {
            return BackupManager.Instance.GetFileVersions( hostName, projectName, path );
        }

        public override DateTime[] GetTimelinesList( string hostName, string projectName )
        {
            return BackupManager.Instance.GetTimelinesList( hostName, projectName );
        }

        /// <summary>
        /// Passes a fixed true in the position where DeleteFiles and DeleteAllProjectFiles forward
        /// the caller's log argument.
        /// </summary>
        public override void DeleteFile( string path, string hostName, string projectName )
        {
            BackupManager.Instance.DeleteFile( path, hostName, projectName, true );
        }


        public override void DeleteAllProjectFile( string path, string hostName )
        {
            BackupManager.Instance.DeleteAllProjectFile( path, hostName, true );
        }

        public override void DeleteAllProjectFiles( string[] paths, string hostName, bool log )
        {
            BackupManager.Instance.DeleteAllProjectFiles( paths, hostName, log );
        }

        public override void DeleteFiles( string[] paths, string hostName, string projectName, bool log )
        {
            BackupManager.Instance.DeleteFiles( paths, hostName, projectName, log );
        }

        public override BackupJob GetLastBackupJob()
        {
            return BackupManager.Instance.LastBackupJob;
        }


        /// <summary>
        /// The SQL Server helpers below pass the impersonation login and password through to MsSQL
        /// unchanged.
        /// </summary>
        public override string[] GetSqlInstances()
        {
            return MsSQL.GetSqlInstances();
        }

        public override string BuildMSSQLConnString( bool withDbName, string instance, bool trustedConn, string user, string password, string database )
        {
            return MsSQL.BuildMSSQLConnString( withDbName, instance, trustedConn, user, password, database );
        }

        public override bool MSSQLTestConnect( string connectString, string loginInpersonalize, string password )
        {
            return MsSQL.TestConnect( connectString, loginInpersonalize, password );
        }

        public override string[] MSSQLGetDatabases( string connectString, string loginInpersonalize, string password )
        {

            return MsSQL.GetDatabases( connectString, loginInpersonalize, password );
        }


        public override void ExportBackupSetToFile( string path, long uID, long gID )
        {
            SettingsManager.Instance.ExportBackupSetToFile( path, uID, gID );
        }


        public override bool ImportBackupSetToFile( string path )
        {
            return SettingsManager.Instance.ImportBackupSetToFile( path );
        }

        /// <summary>
        /// Reports whether the folder at path can be listed. With an impersonation login, the whole
        /// check runs as that account. With a connection login, the share is connected first and
        /// disconnected afterwards.
        /// </summary>
        public override bool NetFolderTestConnect( string path, string login, string password, string loginInpersonalize, string passwordInpersonalize )
        {
            Impersonation imp = null;
            // Impersonation starts before any folder access and is disposed in the outer finally,
            // after the inner finally has already disconnected the share.
            if ( !string.IsNullOrEmpty( loginInpersonalize ) )
                imp = ImpersonationUser( loginInpersonalize, passwordInpersonalize );
            try
            {
                // With no connection login, the folder is listed under the current identity. The
                // listing itself is discarded and serves only as the access test.
                if ( string.IsNullOrEmpty( login ) )
                {
                    Directory.GetFiles( path, "*.*", SearchOption.TopDirectoryOnly );
                    return true;
                }
                NetworkShare networkShare = null;
                try
                {
                    networkShare = new NetworkShare( path, login, password );
                    // A failed Connect returns false without listing the folder, and the finally
                    // below still disconnects the share.
                    if ( !networkShare.Connect() )
                        return false;
                    Directory.GetFiles( path, "*.*", SearchOption.TopDirectoryOnly );
                    return true;
                }
                finally
                {
                    if ( networkShare != null )
                        networkShare.Disconnect();
                }
            }
            catch ( Exception ex )
            {
                // Any exception raised while connecting or listing is logged and reported as false
                // rather than passed to the caller.
                nlogger.ErrorException( "NetFolderTestConnect", ex );
                return false;
            }
            finally
            {
                if ( imp != null )
                    imp.Dispose();
            }
        }

        /// <summary>
        /// Splits a domain-qualified login at its first backslash; for example, CORP\svc gives
        /// domain CORP and login svc. A login without a backslash is handed to the two-argument
        /// Impersonation constructor.
        /// </summary>
        private static Impersonation ImpersonationUser( string loginInpersonalize, string password )
        {
            Impersonation imp = null;
            int ind = loginInpersonalize.IndexOf( '\\' );
            if ( ind > -1 )
            {
                string domain = loginInpersonalize.Substring( 0, ind );
                string login = loginInpersonalize.Substring( ind + 1, loginInpersonalize.Length - ind - 1 );
                imp = new Impersonation( domain, login, password );
            }
            else
                imp = new Impersonation( loginInpersonalize, password );

            return imp;
        }


        public override bool PostgrSQLTestConnect( string connectString )
        {
            return PostgreSQLTools.TestConnect( connectString );
        }

        public override string[] PostgrSQLGetDatabases( string connectString )
        {
            return PostgreSQLTools.GetDatabases( connectString );
        }

        public override string[] PostgrSQLGetSchemata( string connectString )
        {
            return PostgreSQLTools.GetSchemata( connectString );
        }

        public override bool MySQLTestConnect( string connectString )
        {
            return MySQLTools.TestConnect( connectString );
        }

        public override string[] MySQLGetDatabases( string connectString )
        {
            return MySQLTools.GetDatabases( connectString );
        }

        public override bool TestFirebirdConnection( bool fileDirectly, int port, string server, string user, string pass, string dbname )
        {
            try
            {
                return Firebird.TestFirebirdConnection( fileDirectly, port, server, user, pass, dbname );
            }
            catch ( Exception ex )
            {
                // Callers receive a plain Exception that carries only the original message.
                nlogger.ErrorException( "TestFirebirdConnection", ex );
                throw new Exception( ex.Message );
            }
        }

        public override bool FtpTest( FtpBackupSetConfig ftpBackupSetConfig )
        {
            return Pelridor.Client.ClientService.Managers.Tools.Ftp.TestConnect( ftpBackupSetConfig );
        }

        public override List<string>[] GetVMNamesHyperV( string loginInpersonalize, string password )
        {
            return Pelridor.Client.ClientService.Managers.Tools.HVBackup.HVBackupManager.GetVMNames( loginInpersonalize, password );
        }

        public override bool EvteToType1TestConnection( EvteToType1BackupSetConfig config )
        {
            return EvteToType1.TestConnection( config );
        }

        public override string[] EvteToType1GetMachines( EvteToType1BackupSetConfig config )
        {
            // Only the names of the virtual machines are returned, in the order EvteToType1 yields
            // them.
            List<string> machinesList = new List<string>();
            foreach ( ThirdParty.Utils.VirtualMachines.VirtualMachine vm in EvteToType1.GetMachines( config ) )
            {
                machinesList.Add( vm.Name );
            }
            return machinesList.ToArray();
        }

        public override long EvteToType1GetMachineSize( EvteToType1BackupSetConfig config )
        {
            return EvteToType1.GetMachineSize( config );
        }

        public override Pelridor.Common.Functionality.Description.HardDrive[] GetHardDrives()
        {
            List<Pelridor.Common.Functionality.Description.HardDrive> resultList = new List<Pelridor.Common.Functionality.Description.HardDrive>();
            // Copies each drive and its logical disks from HardDriveUtil into the shared
            // description types field by field, keeping the order of drives and disks.
            foreach ( var hdd in HardDriveUtil.GetHardDrives() )
            {
                List<Pelridor.Common.Functionality.Description.LogicalDisk> ldisks = new List<Pelridor.Common.Functionality.Description.LogicalDisk>();
                foreach ( var ldisk in hdd.LogicalDisks )
                {
                    ldisks.Add( new Pelridor.Common.Functionality.Description.LogicalDisk
                    {
                        DriveLetter = ldisk.DriveLetter,
                        Label = ldisk.Label,
                        Offset = ldisk.Offset,
                        Size = ldisk.Size,
                        UsedSpace = ldisk.UsedSpace
                    } );
                }

                resultList.Add( new Pelridor.Common.Functionality.Description.HardDrive
                {
                    DeviceName = hdd.DeviceName,
                    Name = hdd.Name,
                    SectorSize = hdd.SectorSize,
                    Size = hdd.Size,
                    LogicalDisks = ldisks.ToArray()
                } );
            }
            return resultList.ToArray();
        }


        public override TaskInfo[] GetTimeLineByPath( string host, string projectName, string path )
        {
            return BackupManager.Instance.GetTasksByPath( host, projectName, path );
        }

        /// <summary>
        /// The argument order differs from BackupManager's, which takes path first.
        /// </summary>
        public override ClientFileInfo[] GetVersionsListByTaskIdAndPath( string hostName, int taskId, string path )
        {
            return BackupManager.Instance.GetAllFilesByTaskIdAndPath( path, hostName, taskId );
        }

        public override string HV_VerifyCredentialsAndImportCommand( string user, string password )
        {
            return Pelridor.Client.ClientService.Managers.Tools.HVBackup.HVImporter.VerifyCredentialsAndImportCommand( user, password );
        }

        public override bool IsFastStartupOn()
        {
            return FastStartupInfo.IsFastStartupOn();
        }


        public override Volume[] GetVolumes()
        {
            return Volume.GetVolumes();
        }

        public override void AddAllowSSBToAnyVolumeRegistryEntry()
        {

            // Writes the integer 1, stored as a REG_DWORD, to AllowSSBToAnyVolume under the
            // wbengine SystemStateBackup key in HKEY_LOCAL_MACHINE. The key is created if it is
            // missing.
            Microsoft.Win32.Registry.SetValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\wbengine\SystemStateBackup", @"AllowSSBToAnyVolume", 1 );
        }

        public override bool CheckAllowSSBToAnyVolumeRegistryEntry()
        {
            // Registry.GetValue yields null when the key or the value is absent. The nullable cast
            // keeps that null, so the comparison is false; only a stored integer 1 returns true.
            if ( (int?)Microsoft.Win32.Registry.GetValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\wbengine\SystemStateBackup", @"AllowSSBToAnyVolume", null ) == 1 )
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
