using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Win32;
using Pelridor.Common.Utils;
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.Common.Entities
{
	#region Backup set
	/// <summary>
	/// Serializable data object for one backup job. It holds the job's sources and type-specific
	/// settings, schedule, filters, retention, encryption and last-run results.
	/// </summary>
	[Serializable]
	public class BackupSet
	{
		public enum BackupType
		{
			File, NetPaths, MsSql, MsOutlook, FireBird, Exchange, PrePost, HyperV, PostgreSQL, MySQL, SystemState, Ftp, EvteToType1, Raw
		}

		public enum Deduplication
		{
			Auto,
			Non,
			TrueDeltaIncremental,
			TrueDeltaDifferential,
			Chanks
		}

		public enum RetentionTypeEnum
		{
			/// <summary>
			/// These values are set explicitly, so the default value 0 is not a member and any code
			/// that persists them depends on 1 and 2.
			/// </summary>
			COUNTS = 1,
			DAYS = 2
		}

		public enum SystemStateType
		{
			/// <summary>
			/// These values are set explicitly. SystemState.SystemStateType defaults to Unavailable
			/// (3), not to BKS (0).
			/// </summary>
			BKS = 0,
			SystemState = 1, //list of VSS SystemWriter files
			VHD = 2,
			Unavailable = 3
		}

		#region Construction
		/// <summary>
		/// Arrays are kept by reference, not copied. If path has entries, pathItem must be
		/// non-null, because the PathItem getter builds a list from it.
		/// </summary>
		public BackupSet(string name, string description, bool active, bool shutDownAfterBackup, String[] path, PathItem[] pathItem, Schedule schedule, Filter filter)
        {
            this.name = name;
            this.description = description;
            this.active = active;
            this.shutDownAfterBackup = shutDownAfterBackup;
            this.path = path;
            this.pathItem = pathItem; 
            this.schedule = schedule;
            this.filter = filter;
        }

        public BackupSet()
        {
        }
		#endregion

		#region Properties

		#region Backup type details

		string firebird_Server;
		public String Firebird_Server {
			get { return firebird_Server; }
			set { firebird_Server = value; }
		}

		int firebird_Port;
		public int Firebird_Port {
			get { return firebird_Port; }
			set { firebird_Port = value; }
		}

		string firebird_User;
		public String Firebird_User {
			get { return firebird_User; }
			set { firebird_User = value; }
		}

		string firebird_Password;
		public String Firebird_Password {
			get { return firebird_Password; }
			set { firebird_Password = value; }
		}

		string firebird_DbName;
		public string Firebird_DbName {
			get { return firebird_DbName; }
			set { firebird_DbName = value; }
		}

		string firebird_FilePath;
		public string Firebird_FilePath {
			get { return firebird_FilePath; }
			set { firebird_FilePath = value; }
		}

		string firebird_Folder;
		public String Firebird_Folder {
			get { return firebird_Folder; }
			set { firebird_Folder = value; }
		}

		string mssqlBackup_Server;
		public String MssqlBackup_Server {
			get { return mssqlBackup_Server; }
			set { mssqlBackup_Server = value; }
		}

		string mssqlBackup_User;
		public String MssqlBackup_User {
			get { return mssqlBackup_User; }
			set { mssqlBackup_User = value; }
		}

		string mssqlBackup_Password;
		public String MssqlBackup_Password {
			get { return mssqlBackup_Password; }
			set { mssqlBackup_Password = value; }
		}

		string mssqlBackup_DbName;
		public string MssqlBackup_DbName {
			get { return mssqlBackup_DbName; }
			set { mssqlBackup_DbName = value; }
		}

		bool? mssqlBackup_TrustedConnn;
		public bool? MssqlBackup_TrustedConnn {
			get { return mssqlBackup_TrustedConnn; }
			set { mssqlBackup_TrustedConnn = value; }
		}

		bool? mssqlBackup_Differential;
		public bool? MssqlBackup_Differential {
			get { return mssqlBackup_Differential; }
			set { mssqlBackup_Differential = value; }
		}

		bool? mssqlBackup_Log;
		public bool? MssqlBackup_Log {
			get { return mssqlBackup_Log; }
			set { mssqlBackup_Log = value; }
		}

		bool? mssqlBackup_Full;
		public bool? MssqlBackup_Full {
			get { return mssqlBackup_Full; }
			set { mssqlBackup_Full = value; }
		}

		bool? mssqlBackup_AllDataBase;
		public bool? MssqlBackup_AllDataBase {
			get { return mssqlBackup_AllDataBase; }
			set { mssqlBackup_AllDataBase = value; }
		}

		int? mssqlBackup_FullValue;
		public int? MssqlBackup_FullValue {
			get { return mssqlBackup_FullValue; }
			set { mssqlBackup_FullValue = value; }
		}

		int? mssqlBackup_DifferentialCount;
		public int? MssqlBackup_DifferentialCount {
			get { return mssqlBackup_DifferentialCount; }
			set { mssqlBackup_DifferentialCount = value; }
		}

		string mssqlBackup_Folder;
		public String MssqlBackup_Folder {
			get { return mssqlBackup_Folder; }
			set { mssqlBackup_Folder = value; }
		}

		string outlook_File;
		public String Outlook_File {
			get { return outlook_File; }
			set { outlook_File = value; }
		}

		string outlook_Folder;
		public String Outlook_Folder {
			get { return outlook_Folder; }
			set { outlook_Folder = value; }
		}

		ExchangeConfig exchangeConfig;
		public ExchangeConfig Exchange {
			get { return exchangeConfig; }
			set { exchangeConfig = value; }
		}

		FtpBackupSetConfig ftpBackupSet;
		public FtpBackupSetConfig FtpBackupSet {
			get { return ftpBackupSet; }
			set { ftpBackupSet = value; }
		}

		EvteToType1BackupSetConfig evtetoBackupSet;
		public EvteToType1BackupSetConfig EvteToBackupSet {
			get { return evtetoBackupSet; }
			set { evtetoBackupSet = value; }
		}

		#endregion

		#region Pre & Post Backup


		string preScriptName;
		public string PreScriptName {
			get { return preScriptName; }
			set { preScriptName = value; }
		}

		string preScriptValue;
		public string PreScriptValue {
			get { return preScriptValue; }
			set { preScriptValue = value; }
		}

		string postScriptName;
		public string PostScriptName {
			get { return postScriptName; }
			set { postScriptName = value; }
		}

		string postScriptValue;
		public string PostScriptValue {
			get { return postScriptValue; }
			set { postScriptValue = value; }
		}

		#endregion

		#region Used for client UI

		bool isDisconnected;
		public bool IsDisconnected {
			get { return isDisconnected; }
			set { isDisconnected = value; }
		}

		#endregion

		#region Basic settings

		/// <summary>
		/// Each construction gets a fresh Guid. Anything that reloads a saved set has to overwrite
		/// it to keep the same identity.
		/// </summary>
		Guid id = Guid.NewGuid();
        /// <summary>
        /// Options id
        /// </summary>
        public Guid Id { 
            get { return id; } 
            set { id = value; } 
        }

        /// <summary>
        /// Local time, not UTC, unlike LastFileChangeTimestampUTC.
        /// </summary>
        DateTime created = DateTime.Now;
        /// <summary>
        /// Creation Date
        /// </summary>
        public DateTime Created { 
            get { return created; } 
            set { created = value; } 
        }

        DateTime? lastManualRun;
        /// <summary>
        /// Last time this option was executed manually
        /// </summary>
        public DateTime? LastManualRun { 
            get { return lastManualRun; } 
            set { lastManualRun = value; } 
        }

        DateTime? lastRun;
        /// <summary>
        /// Last time this options was executed
        /// </summary>
        public DateTime? LastRun { 
            get { return lastRun; } 
            set { lastRun = value; } 
        }

        DateTime? lastCompletedRun;
        /// <summary>
        /// Last time backup task for this option finished
        /// </summary>
        public DateTime? LastCompletedRun { 
            get { return lastCompletedRun; } 
            set { lastCompletedRun = value; } 
        }

        DateTime? nextPlannedRun;
        /// <summary>
        /// Next planned backup taks for this option
        /// </summary>
        public DateTime? NextPlannedRun { 
            get { return nextPlannedRun; } 
            set { nextPlannedRun = value; } 
        }

        BackupState? lastBackupState;
        /// <summary>
        /// Last backup task result
        /// </summary>
        public BackupState? LastBackupState { 
            get { return lastBackupState; } 
            set { lastBackupState = value; } 
        }

        string lastError;
        /// <summary>
        /// Last backup task error description
        /// </summary>
        public string LastError { 
            get { return lastError; } 
            set { lastError = value; } 
        }

        /// <summary>
        /// File errors for the last backup
        /// </summary>
        string[] lastFileError;
        public string[] LastFileError {
            get { return lastFileError; }
            set { lastFileError = value; }
        }

        string name;
        public string Name { 
            get { return name; } 
            set { name = value; } 
        }

        string description;
        public string Description { 
            get { return description; } 
            set { description = value; } 
        }

        bool active;
        public bool Active { 
            get { return active; } 
            set { active = value; } 
        }

        bool useVSS;
        public bool UseVSS {
            get { return useVSS; }
            set { useVSS = value; }
        }

        bool shutDownAfterBackup;
        public bool ShutdownAfterBackup { 
            get { return shutDownAfterBackup; } 
            set { shutDownAfterBackup = value; } 
        }

        /// <summary>
        /// Both arrays start empty rather than null, so PathItem and IsNetPaths can iterate a new
        /// instance without null checks.
        /// </summary>
        String[] path = new String[] { };
        PathItem[] pathItem = new PathItem[] { };        
		/// <summary>
		/// Paths and their attributes to backup
		/// </summary>
		public PathItem[] PathItem
		{
			// The getter folds the plain path strings into pathItem. Any string with no PathItem
			// of the same Path gets a new PathItem(p) appended. Example: path {"C:\a","C:\b"} and
			// pathItem {C:\a} give {C:\a, C:\b}.
			get
			{
				if (path != null && path.Length > 0)
				{
					List<PathItem> files = new List<PathItem>(pathItem);
					foreach (var p in path)
					{
						var file = false;
						foreach (var i in pathItem)
						{
							// Equals is an ordinal, case-sensitive match, so "C:\A" and "C:\a"
							// both end up as separate items. A PathItem with a null Path throws
							// here.
							if (i.Path.Equals(p))
							{
								file = true;
								break;
							}
						}
						if (!file)
						{
							files.Add(new PathItem(p));
						}
					}
					// The merge is written back, so this getter changes state. Because
					// already-present paths are matched and skipped, repeated reads do not add
					// duplicates.
					pathItem = files.ToArray();
				}
				return pathItem;
			}
			set { pathItem = value; }
		}

		/// <summary>
		/// Only the first PathItem is checked; the break runs on the first pass whatever the match.
		/// An empty list gives false. Reading PathItem here also triggers the merge above.
		/// </summary>
		private bool IsNetPaths()
		{
			var netPath = false;
			foreach (var p in PathItem)
			{
				// The C# literal is two backslashes, the UNC prefix. It must be at index 0; a
				// prefix anywhere else does not count.
				if (p.Path.IndexOf("\\\\") == 0)
				{
					netPath = true;
				}
				break;
			}
			return netPath;
		}
	
        Schedule schedule;
        /// <summary>
        /// Schedule for the backup set
        /// </summary>
        public Schedule Schedule { 
            get { return schedule; } 
            set { schedule = value; } 
        }

        Filter filter;
        /// <summary>
        /// File filter
        /// </summary>
        public Filter Filter { 
            get { return filter; } 
            set { filter = value; }
        }

        /// <summary>
        /// (Exclude) Skip Older Files and its days
        /// </summary>
        bool skipOlderFiles;
        public bool SkipOlderFiles {
            get { return skipOlderFiles; }
            set { skipOlderFiles = value; }
        }

        bool skipFilesByDate;
        public bool SkipFilesByDate {
            get { return skipFilesByDate; }
            set { skipFilesByDate = value; }
        }

        int? dayFilter;
        public int? DayFilter {
            get { return dayFilter; }
            set { dayFilter = value; }
        }

        bool skipFilesBySize;
        public bool SkipFilesBySize {
            get { return skipFilesBySize; }
            set { skipFilesBySize = value; }
        }

        long? sizeFilter;
        public long? SizeFilter {
            get { return sizeFilter; }
            set { sizeFilter = value; }
        }

        DateTime? dateFilter;
        public DateTime? DateFilter
        {
            get { return dateFilter; }
            set { dateFilter = value; }
        }

        /// <summary>
        /// Number of files which were added, become stale or changed on disk since last backup 
        /// (files which are unchanged are not included) that should be processed during next backup
        /// </summary>
        int? lastPlannedSendFilesCount;
        public int? LastPlannedSendFilesCount {
            get { return lastPlannedSendFilesCount; }
            set { lastPlannedSendFilesCount = value; }
        }

        /// <summary>
        /// Number of files which were added, become stale or changed on disk since last backup 
        /// (files which are unchanged are not included) that should be processed during next backup
        /// </summary>
        int? lastFilesChange;
        public int? LastFilesChange {
            get { return lastFilesChange; }
            set { lastFilesChange = value; }
        }

        /// <summary>
        /// Number of files which are being processed by last backup since something changed (if Send Files Count = 0 
        /// backup finished immediately. Files Change indicates the number of changes that occurred since last backup and that were not yet processed by backup)
        /// </summary>
        int? lastSendFilesCount;
        public int? LastSendFilesCount {
            get { return lastSendFilesCount; }
            set { lastSendFilesCount = value; }
        }

        int? duplicatesCount;
        /// <summary>
        ///  number of files duplicates
        /// </summary>
        public int? DuplicatesCount {
            get { return duplicatesCount; }
            set { duplicatesCount = value; }
        }

        long? lastSendFilesSize;
        public long? LastSendFilesSize {
            get { return lastSendFilesSize; }
            set { lastSendFilesSize = value; }
        }

        bool? impersonationEnabled;
        public bool? ImpersonationEnabled {
            get { return impersonationEnabled; }
            set { impersonationEnabled = value; }
        }

        string impersonationUser;
        public String ImpersonationUser {
            get { return impersonationUser; }
            set { impersonationUser = value; }
        }

        string impersonationPassword;
        public String ImpersonationPassword {
            get { return impersonationPassword; }
            set { impersonationPassword = value; }
        }

        string briefcasePath;
        public string BriefcasePath {
            get { return briefcasePath; }
            set { briefcasePath = value; }
        }

        VirtualHost briefcaseHost;
        public VirtualHost BriefcaseHost {
            get { return briefcaseHost; }
            set { briefcaseHost = value; }
        }

        /// <summary>
        /// Defaults to an empty string, not null, unlike BriefcasePath.
        /// </summary>
        string briefcaseProjectName = "";
        public string BriefcaseProjectName {
            get { return briefcaseProjectName; }
            set { briefcaseProjectName = value; }
        }

        Pelridor.Common.Cryptography.EncryptionMethod briefcaseEncryptionMethod = Pelridor.Common.Cryptography.EncryptionMethod.NONE;
        public Pelridor.Common.Cryptography.EncryptionMethod BriefcaseEncryptionMethod {
            get { return briefcaseEncryptionMethod; }
            set { briefcaseEncryptionMethod = value; }
        }

        /// <summary>
        /// Starts at UTCDateTime.MinValue until a change is recorded. Callers comparing against it
        /// should treat that value as no change yet.
        /// </summary>
        DateTime lastFileChangeTimestampUTC = UTCDateTime.MinValue;
        /// <summary>
        /// UTC timestamp of the last change. Holds the time of aggregated last change. All changes before last run 
        /// and until to this timestamp should have been processed by backup job.
        /// </summary>
        public DateTime LastFileChangeTimestampUTC
        {
            get { return lastFileChangeTimestampUTC; }
            set { lastFileChangeTimestampUTC = value; }
        }

		int logEntryId;
		/// <summary>
		/// Holds ID of LogDB database entry to enable binding with client/local logs
		/// </summary>
		public int LogEntryId {
			get { return logEntryId; }
			set { logEntryId = value; }
		}

		Pelridor.Client.Common.LogDB.LogEntryType logEntryType;
		/// <summary>
		/// Holds type of LogDB database entry to enable binding with client/local logs
		/// </summary>
		public Pelridor.Client.Common.LogDB.LogEntryType LogEntryType {
			get { return logEntryType; }
			set { logEntryType = value; }
		}

        /// <summary>
        /// Nullable, but a new set starts at true rather than null.
        /// </summary>
        bool? tryAgain = true;
        public bool? TryAgain {
            get { return tryAgain; }
            set { tryAgain = value; }
        }

        int versionLimit;
        public int VersionLimit {
            get { return versionLimit; }
            set { versionLimit = value; }
        }

        int retentionDays;
        /// <summary>
        /// Number of days the version will be kept on the server
        /// </summary>
        public int RetentionDays {
            get { return retentionDays; }
            set { retentionDays = value; }
        }

        /// <summary>
        /// Defaults to COUNTS. Which of VersionLimit or RetentionDays applies is chosen by this
        /// value.
        /// </summary>
        RetentionTypeEnum retentionType = RetentionTypeEnum.COUNTS;
        /// <summary>
        /// Rentation count type
        /// </summary>
        public RetentionTypeEnum RetentionType {
            get { return retentionType; }
            set { retentionType = value; }
        }

        /// <summary>
        /// Defaults to false, so a new set is not flagged non-encrypted. Null is also a possible
        /// value, distinct from false.
        /// </summary>
        bool? nonEncrypted = false;
        /// <summary>
        /// Attribute determines if files in backupset saved on the server should be encrypted or not
        /// </summary>
        public bool? NonEncrypted {
            get { return nonEncrypted; }
            set { nonEncrypted = value; }
        }

        /// <summary>
        /// Defaults to false, so a new set is not flagged non-compressed. Null is allowed as well.
        /// </summary>
        bool? nonCompress = false;
        /// <summary>
        /// Attribute determines if files in backupset saved on the server should be compressed or not
        /// </summary>
        public bool? NonCompress {
            get { return nonCompress; }
            set { nonCompress = value; }
        }

        /// <summary>
        /// Not initialised, so a new set gets Auto, the first enum member.
        /// </summary>
        Deduplication deduplicationType;
        public Deduplication DeduplicationType {
            get { return deduplicationType; }
            set { deduplicationType = value; }
        }

        int? fullVersion;
        public int? FullVersion {
            get { return fullVersion; }
            set { fullVersion = value; }
        }

        int? differentialCount;
        public int? DifferentialCount {
            get { return differentialCount; }
            set { differentialCount = value; }
        }


		/// <summary>
		/// Null means the type has not been set explicitly; the getter then infers it from which
		/// settings are filled in.
		/// </summary>
		BackupSet.BackupType? backupType;
		public BackupSet.BackupType? BackupSetBackupType {
			get
			{
				// The first check that matches wins. Example: a set with both MssqlBackup_Server
				// and Exchange filled in reports MsSql. Reordering these lines changes the
				// inferred type of existing sets.
				if (backupType == null)
				{
					// Only some type settings are tested: MssqlBackup_Server, Firebird_Folder and
					// Outlook_File, not the other fields of those groups. SystemStateBackup is
					// never checked, so SystemState and Raw are only returned when set explicitly.
					if (MssqlBackup_Server != null)	return BackupSet.BackupType.MsSql;
					if (Firebird_Folder != null) return BackupSet.BackupType.FireBird;
					if (Outlook_File != null) return BackupSet.BackupType.MsOutlook;
					if (this.HyperVBackup != null) return BackupSet.BackupType.HyperV;
					if (this.FtpBackupSet != null) return BackupSet.BackupType.Ftp;
					if (this.EvteToBackupSet != null) return BackupSet.BackupType.EvteToType1;
					if (this.Exchange != null) return BackupSet.BackupType.Exchange;
					// An empty string counts as no script, so only a non-empty pre or post script
					// name makes the set PrePost.
					if (!string.IsNullOrEmpty(PostScriptName) || !string.IsNullOrEmpty(PreScriptName)) return BackupSet.BackupType.PrePost;
					// Calling IsNetPaths reads PathItem, so even reading the type can rewrite
					// pathItem.
					if (IsNetPaths()) return BackupSet.BackupType.NetPaths;
					if (this.PostgreSqlBackup != null) return BackupSet.BackupType.PostgreSQL;
					if (this.MySQLBackup != null) return BackupSet.BackupType.MySQL;
					// File is the fallback when no setting matches.
					return BackupSet.BackupType.File;
				} else {
					return backupType;
				}					
			}
			set {
				// Any non-null value set here overrides the inference completely. Setting null
				// brings the inference back.
				backupType = value;
			}
		}


		HyperV hyperVBackup;
		public HyperV HyperVBackup {
			get { return hyperVBackup; }
			set { hyperVBackup = value; }
		}


		PostgreSql postgreSqlBackup;
		public PostgreSql PostgreSqlBackup {
			get { return postgreSqlBackup; }
			set { postgreSqlBackup = value; }
		}  
		
		MySQL mySQLBackup;
		public MySQL MySQLBackup {
			get { return mySQLBackup; }
			set { mySQLBackup = value; }
		}


		SystemState systemStateBackup;
		public SystemState SystemStateBackup {
			get { return systemStateBackup; }
			set { systemStateBackup = value; }
		}

		int exportArchive;
		/// <summary>
		/// DPARoot id to transfor backup storage path to local
		/// </summary>
		public int ExportArchive {
			get { return exportArchive; }
			set { exportArchive = value; }
		}

		/// <summary>
		/// Null until a journal state is assigned.
		/// </summary>
		Pelridor.Common.Win32.NTFS.ChangeJournalState changeJournalState = null;
		/// <summary>
		/// Change journal state for given volume
		/// </summary>
		public Pelridor.Common.Win32.NTFS.ChangeJournalState ChangeJournalState {
			get { return changeJournalState; }
			set { changeJournalState = value; }
		}

		string jobParams;
		public string JobParams {
			get { return jobParams; }
			set { jobParams = value; }
		}

                   
		#endregion
	
		#endregion
	}
	#endregion

	#region SystemState

	[Serializable]
	public class SystemState
	{
		#region Properties
		#region System state
		/// <summary>
		/// A new SystemState reports Unavailable until a type is chosen.
		/// </summary>
		BackupSet.SystemStateType systemStateType = BackupSet.SystemStateType.Unavailable;
		public BackupSet.SystemStateType SystemStateType {
			get { return systemStateType; }
			set { systemStateType = value; }
		}
		#region BKS Type

		string tmpDisc;
		/// <summary>
		/// The application automatically deletes temporary system state image file (ntbackup.bks) from the local disk
		/// </summary>
		public string TmpDisc {
			get { return tmpDisc; }
			set { tmpDisc = value; }
		}

		string addDisc;
		/// <summary>
		/// The application besides local disk also create copy system state image file on another local volume
		/// </summary>
		public string AddDisc {
			get { return addDisc; }
			set { addDisc = value; }
		}

		string tmpNetFolder;
		/// <summary>
		/// The application between local disk path also create copy system state image file on a network disk as third
		/// </summary>
		public string TmpNetFolder {
			get { return tmpNetFolder; }
			set { tmpNetFolder = value; }
		}

		bool clearTmpPath;
		/// <summary>
		/// The application automatically deletes temporary system state image file (ntbackup.bks) from both locations local disk and network disk
		/// </summary>
		public bool ClearTmpPath {
			get { return clearTmpPath; }
			set { clearTmpPath = value; }
		}

		string user;
		/// <summary>
		/// Network location account used to copy system state image file 
		/// </summary>
		public string User {
			get { return user; }
			set { user = value; }
		}

		string password;
		/// <summary>
		/// Network location password used to copy system state image file 
		/// </summary>
		public string Password {
			get { return password; }
			set { password = value; }
		}

		#endregion
		#region Object type

		/// <summary>
		/// The application automatically adds the item System State/VSS QWriters to the backup set
		/// </summary>
		bool addSystemState;
		/// <summary>
		/// The application automatically adds the item System State/VSS QWriters to the backup set
		/// </summary>
		public bool AddSystemState {
			get { return addSystemState; }
			set { addSystemState = value; }
		}


		/// <summary>
		/// The application automatically adds the item System Reserved to the backup set
		/// </summary>
		bool addSystemReserved;
		/// <summary>
		/// The application automatically adds the item System Reserved to the backup set
		/// </summary>
		public bool AddSystemReserved {
			get { return addSystemReserved; }
			set { addSystemReserved = value; }
		}

		string systemReservedGuid;
		/// <summary>
		/// GUID disk of System Reserved
		/// </summary>
		public string SystemReservedGuid {
			get { return systemReservedGuid; }
			set { systemReservedGuid = value; }
		}
		#endregion
		#region Flags

		bool vssFullBackup;
		/// <summary>
		/// Create VSS backup
		/// </summary>
		public bool VssFullBackup {
			get { return vssFullBackup; }
			set { vssFullBackup = value; }
		}

		bool allCritical;
		/// <summary>
		/// Include all critical files
		/// </summary>
		public bool AllCritical {
			get { return allCritical; }
			set { allCritical = value; }
		}

		bool forceSaveOnSysVolume;
		/// <summary>
		/// Save the .bks file on the system volume
		/// </summary>
		public bool ForceSaveOnSysVolume {
			get { return forceSaveOnSysVolume; }
			set { forceSaveOnSysVolume = value; }
		}

		#endregion

		#endregion
		#endregion
	}

	#endregion

	#region HyperV

	/// <summary>
	/// VirtualMachineGuid, VirtualMachineName and Status start null. Code reading them needs to
	/// check for null.
	/// </summary>
	[Serializable]
	public class HyperV
	{
		string tmpFolder;
		public string TmpFolder {
			get { return tmpFolder; }
			set { tmpFolder = value; }
		}

		/// <summary>
		/// Nothing here keeps this list in step with VirtualMachineName; their lengths and order
		/// may differ.
		/// </summary>
		List<string> virtualMachineGuid;
		public List<string> VirtualMachineGuid {
			get { return virtualMachineGuid; }
			set { virtualMachineGuid = value; }
		}

		List<string> virtualMachineName;
		public List<string> VirtualMachineName {
			get { return virtualMachineName; }
			set { virtualMachineName = value; }
		}
        
		VirtualMachineStatus virtualMachineStatus;
		public VirtualMachineStatus Status {
			get { return virtualMachineStatus; }
			set { virtualMachineStatus = value; }
		}
    }

	/// <summary>
	/// Each flag is independent and defaults to false. ALL is stored alongside the others, and the
	/// shown code never combines them.
	/// </summary>
	[Serializable]
	public class VirtualMachineStatus
	{
		public bool ALL { get; set; }   
		public bool Enabled { get; set; }
		public bool Disabled { get; set; }
		public bool Paused { get; set; }
		public bool Suspended { get; set; }
		public bool Starting { get; set; }
		public bool Snapshotting { get; set; }
		public bool Saving { get; set; }
		public bool Stopping { get; set; }
		public bool Pausing { get; set; }
		public bool Resuming { get; set; }   
	}    
	#endregion
}
