using System;
using System.Collections.Generic;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Win32;

namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Remote contract for backup sets, backup and restore control, file listings and connection tests.
    /// </summary>
    public abstract class BackupSetsBase : MarshalByRefObject
    {
        public abstract void AddBackupSet( BackupSet backupSet );
        public abstract void RemoveBackupSet( Guid backupSetId );
        public abstract BackupSet GetBackupSet( Guid backupSetId );
        public abstract DateTime? UpdateBackupSet( BackupSet backupSet, bool copy );
        public abstract BackupSet[] GetBackupSets();
        public abstract void BackupStart( Guid backupSetId );
        public abstract void BackupStart( BackupSet[] backupSet );
        public abstract void BackupStop();
        public abstract void BackupSuspend( bool suspend );
        public abstract BackupJob GetBackupState();
        public abstract void RestoreStart( RestoreJob restoreJob );
        public abstract void RestoreStop();
        public abstract void RestoreSuspend( bool suspend );
        public abstract RestoreJob GetRestoreState();
        public abstract BackupSet GetFirstToRunBackupSet();
        public abstract string[] GetAllProjectsList( string hostName );
        public abstract ClientFileInfoArray GetAllFiles( string hostName, DateTime? timeLine, out bool all );
        public abstract ClientFileInfoArray GetAllFilesNextPart( out bool all );
        public abstract void BackupStart( BackupSet backupSet );
        public abstract void DeleteFileVersion( IVersionInfo version );
        public abstract void DeleteFileVersionByPaths( string[] paths, string projectName, string hostName );
        public abstract void StateRefresh();
        public abstract IVersionInfo[] GetFileVersions( string hostName, string projectName, string path );
        public abstract DateTime[] GetTimelinesList( string hostName, string projectName );
        public abstract void DeleteFile( string path, string hostName, string projectName );
        public abstract void DeleteAllProjectFile( string path, string hostName );
        public abstract void DeleteAllProjectFiles( string[] paths, string hostName, bool log );
        public abstract void DeleteFiles( string[] paths, string hostName, string projectName, bool log );
        public abstract BackupJob GetLastBackupJob();
        public abstract string[] GetSqlInstances();
        public abstract string BuildMSSQLConnString( bool withDbName, string instance, bool trustedConn, string user, string password, string database );
        public abstract bool MSSQLTestConnect( string connectString, string loginInpersonalize, string password );
        public abstract string[] MSSQLGetDatabases( string connectString, string loginInpersonalize, string password );
        public abstract void ExportBackupSetToFile( string path, long uID, long gID );
        public abstract bool ImportBackupSetToFile( string path );
        public abstract bool NetFolderTestConnect( string path, string login, string password, string loginInpersonalize, string passwordInpersonalize );
        public abstract bool PostgrSQLTestConnect( string connectString );
        public abstract string[] PostgrSQLGetDatabases( string connectString );
        public abstract string[] PostgrSQLGetSchemata( string connectString );
        public abstract bool MySQLTestConnect( string connectString );
        public abstract string[] MySQLGetDatabases( string connectString );
        public abstract bool TestFirebirdConnection( bool fileDirectly, int port, string server, string user, string pass, string dbname );
        public abstract bool FtpTest( FtpBackupSetConfig ftpBackupSetConfig );
        public abstract List<string>[] GetVMNamesHyperV( string loginInpersonalize, string password );
        public abstract bool EvteToType1TestConnection( EvteToType1BackupSetConfig config );
        public abstract string[] EvteToType1GetMachines( EvteToType1BackupSetConfig config );
        public abstract long EvteToType1GetMachineSize( EvteToType1BackupSetConfig config );
        public abstract Pelridor.Common.Functionality.Description.HardDrive[] GetHardDrives();
        public abstract TaskInfo[] GetTimeLineByPath( string host, string projectName, string path );
        public abstract ClientFileInfo[] GetVersionsListByTaskIdAndPath( string hostName, int taskId, string path );
        public abstract string HV_VerifyCredentialsAndImportCommand( string user, string password );
        public abstract bool IsFastStartupOn();
        public abstract Volume[] GetVolumes();
        public abstract void AddAllowSSBToAnyVolumeRegistryEntry();
        public abstract bool CheckAllowSSBToAnyVolumeRegistryEntry();
    }
}
