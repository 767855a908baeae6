/*
 * Holds the user-level preferences of the client: warning, update and statistics switches,
 * transfer limits, proxy details, conditions for scheduled tasks, the UseVSS switch, tray
 * behavior, temp and briefcase folders, and processor and thread usage. The constructor fills in
 * defaults, and many fields are nullable so that null can mean no value was chosen. Several
 * getters derive a value instead of returning the field: BriefcaseOn, CoreUsing, ThreadPriority,
 * ShouldLimitDiskUsage and RemoteManagement map null, and in two cases zero, to a fallback. Binary
 * serialization stores the private fields, so the raw nullable values are kept while callers see
 * the derived ones.
 */
using System;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.GlobalSettings;

namespace Pelridor.Client.Common.Entities
{
	[Serializable()]
	public class UserSettings
	{
        private bool lowFreeSpaceWarning;
        /// <summary>
        /// In the nullable fields, null stands for not set; the matching getters either pass the
        /// null on or map it to a fallback.
        /// </summary>
        private int? backupSetNotWorkingMoreThan;
        private bool autoUpdate;
        private bool showHiddenAndSystemFiles;
        private bool sendAnonymousStats;
        private int? uploadLimit;
        private int? downloadLimit;
        private ProxyUsing proxyUsing;
        private string proxyHost;
        private int? proxyPort;
        private string proxyUserName;
        private string proxyUserPassword;
        private int? dontRunScheduleTaskIfProcLoadMoreThan;
        private int? runSheduleTaskIfUserIdleMoreThan;
        private bool dontRunScheduleTaskIfBatterPower;
        private bool unhibernateComputerForScheduleTask;
        private int? maxSchduleTaskPerDay;
        private bool useVSS;
        private bool hideToTrayOnClose;
        private string tempFolder;
        private DateTime? lastErrorRead;
        private string briefcaseDirectory;
        private bool isSynchronizationEnabled;
        private bool? briefcaseOn;
        private VirtualHost briefcaseHost;
        private bool? isSoho;
        private int? threadPriority;
        private bool? shouldLimitDiskUsage;
        private int? coreUsing;
        private bool? remoteManagement;
        private HostSettingsTimestamps hostSettingsTimestamps;

        /// <summary>
        /// Defaults: low-space warning, auto update, hidden file display, statistics, UseVSS and
        /// hide-to-tray are on; the battery and unhibernate rules and synchronization are off;
        /// limits, proxy host, port and credentials, and schedule thresholds are null; there is no
        /// proxy; thread priority is 1; cores are set to the processor count read now.
        /// </summary>
        public UserSettings()
		{
            lowFreeSpaceWarning = true;
			backupSetNotWorkingMoreThan = null;
			autoUpdate = true;
			showHiddenAndSystemFiles = true;
			sendAnonymousStats = true;
			uploadLimit = null;
            downloadLimit = null;
            proxyHost = null;
            proxyPort = null;
            proxyUserName = null;
            proxyUserPassword = null;
            dontRunScheduleTaskIfProcLoadMoreThan = null;
            runSheduleTaskIfUserIdleMoreThan = null;
			dontRunScheduleTaskIfBatterPower = false;
            unhibernateComputerForScheduleTask = false;
            maxSchduleTaskPerDay = null;
            useVSS = true;
			hideToTrayOnClose = true;
			tempFolder = null;
            lastErrorRead = null;
            proxyUsing = ProxyUsing.NoProxy;
            briefcaseDirectory = null;
            isSynchronizationEnabled = false;
            // Captures the count at construction time. If coreUsing is later set to null or zero,
            // the CoreUsing getter reads the processor count again on every get.
            coreUsing = Environment.ProcessorCount;
            // Set through the property, which stores false in the nullable field.
            RemoteManagement = false;
            hostSettingsTimestamps = null;
            threadPriority = 1;
            isSoho = null;

            // One brand configuration name starts with an upload limit of 2048 instead of null.
            if (BrandParameters.ConfigurationName == "Evreria")
            {
                uploadLimit = 2048;
            }
        }

        public ProxyUsing ProxyUsing
        {
            get
            {
                return proxyUsing;
            }
            set
            {
                proxyUsing = value;
            }
        }
	
        public bool LowFreeSpaceWarning
        {
            get
            {
                return lowFreeSpaceWarning;
            }
            set
            {
                lowFreeSpaceWarning = value;
            }
        }
	
        public int? BackupSetNotWorkingMoreThan
        {
            get
            {
                return backupSetNotWorkingMoreThan;
            }
            set
            {
                backupSetNotWorkingMoreThan = value;
            }
        }
	
        public bool AutoUpdate
        {
            get
            {
                return autoUpdate;
            }
            set
            {
                autoUpdate = value;
            }
        }
	
		public bool ShowHiddenAndSystemFiles
		{
			get
			{
				return showHiddenAndSystemFiles;
			}
			set
			{
				showHiddenAndSystemFiles = value;
			}
		}
	
		public bool SendAnonymousStats
		{
			get
			{
				return sendAnonymousStats;
			}
			set
			{
				sendAnonymousStats = value;
			}
		}
	
		public int? UploadLimit
		{
			get
			{
				return uploadLimit;
			}
			set
			{
				uploadLimit = value;
			}
		}
	
		public int? DownloadLimit
		{
			get
			{
				return downloadLimit;
			}
			set
			{
				downloadLimit = value;
			}
		}
	
		public string ProxyHost
		{
			get
			{
				return proxyHost;
			}
			set
			{
				proxyHost = value;
			}
		}
	
		public int? ProxyPort
		{
			get
			{
				return proxyPort;
			}
			set
			{
				proxyPort = value;
			}
		}
	
		public string ProxyUserName
		{
			get
			{
				return proxyUserName;
			}
			set
			{
				proxyUserName = value;
			}
		}
	
		public string ProxyUserPassword
		{
			get
			{
				return proxyUserPassword;
			}
			set
			{
				proxyUserPassword = value;
			}
		}
	
		public int? DontRunScheduleTaskIfProcLoadMoreThan
		{
			get
			{
				return dontRunScheduleTaskIfProcLoadMoreThan;
			}
			set
			{
				dontRunScheduleTaskIfProcLoadMoreThan = value;
			}
		}
	
		public int? RunSheduleTaskIfUserIdleMoreThan
		{
			get
			{
				return runSheduleTaskIfUserIdleMoreThan;
			}
			set
			{
				runSheduleTaskIfUserIdleMoreThan = value;
			}
		}
	
		public bool DontRunScheduleTaskIfBatterPower
		{
			get
			{
				return dontRunScheduleTaskIfBatterPower;
			}
			set
			{
				dontRunScheduleTaskIfBatterPower = value;
			}
		}
	
		public bool UnhibernateComputerForScheduleTask
		{
			get
			{
				return unhibernateComputerForScheduleTask;
			}
			set
			{
				unhibernateComputerForScheduleTask = value;
			}
		}

		public int? MaxSchduleTaskPerDay
		{
			get
			{
				return maxSchduleTaskPerDay;
			}
			set
			{
				maxSchduleTaskPerDay = value;
			}
		}

		public bool UseVSS
		{
			get
			{
				return useVSS;
			}
			set
			{
				useVSS = value;
			}
		}

		public bool HideToTrayOnClose
		{
			get
			{
                return hideToTrayOnClose;
			}
			set
			{
                hideToTrayOnClose = value;
			}
		}

		public string TempFolder
		{
			get
			{
				return tempFolder;
			}
			set
			{
				tempFolder = value;
			}
		}
	
		public DateTime? LastErrorRead
		{
			get
			{
                return lastErrorRead;
			}
			set
			{
                lastErrorRead = value;
			}
		}

		public string BriefcaseDirectory
		{
			get
			{
				return briefcaseDirectory;
			}
			set
			{
				briefcaseDirectory = value;
			}
		}
		
		public bool IsSynchronizationEnabled
		{
			get
			{
				return isSynchronizationEnabled;
			}
			set
			{
				isSynchronizationEnabled = value;
			}
		}

        public bool BriefcaseOn
        {
            get
            {
                // When never set, the briefcase counts as on exactly when a briefcase directory is
                // configured: a null or empty directory gives false and any other string gives
                // true. An explicit true or false overrides the directory check.
                if (!briefcaseOn.HasValue)
                {
                    if (string.IsNullOrEmpty(briefcaseDirectory)) return false;
                    return true;
                }
                return briefcaseOn.Value;
            }
            set
            {
                briefcaseOn = value;
            }
        }

        public VirtualHost BriefcaseHost
        {
            get
            {
                return briefcaseHost;
            }
            set
            {
                briefcaseHost = value;
            }
        }

        public int CoreUsing
        {
            get
            {
                // Null or zero fall back to the live processor count, kept at 1 or more; for
                // example, coreUsing 0 on an 8-processor machine returns 8. Any other stored
                // value, such as 2, is returned as it is.
                if (!coreUsing.HasValue || coreUsing == 0)
                {
                    int core = Environment.ProcessorCount;
                    if (core == 0) core = 1;
                    return core;
                }
                return coreUsing.Value;
            }
            set
            {
                coreUsing = value;
            }
        }

        public int ThreadPriority
        {
            get
            {
                // Null and zero both read as 1, matching the constructor default; other values
                // pass through unchanged, so 3 returns 3.
                if (!threadPriority.HasValue || threadPriority == 0)
                {
                    return 1;
                }
                return threadPriority.Value;
            }
            set
            {
                threadPriority = value;
            }
        }

        public bool ShouldLimitDiskUsage
        {
            get
            {
                // Null reads as false, so only an explicit true turns the limit on.
                return (shouldLimitDiskUsage.HasValue) && (shouldLimitDiskUsage.Value);
            }
            set
            {
                shouldLimitDiskUsage = value;
            }
        }

        /// <summary>
        /// Unlike the other nullable flags, null is passed to callers as it is.
        /// </summary>
        public bool? IsSoho
        {
            get
            {
                return isSoho;
            }
            set
            {
                isSoho = value;
            }
        }

        public bool? RemoteManagement
        {
            get
            {
                // Null reads as false, so callers never see null even though the type allows it.
                if (remoteManagement == null) return false;
                return remoteManagement;
            }
            set
            {
                remoteManagement = value;
            }
        }

        /// <summary>
        /// Starts null from the constructor, and callers read it with no fallback.
        /// </summary>
        public HostSettingsTimestamps HostSettingsTimestampsValue
        {
            get
            {
                return hostSettingsTimestamps;
            }
            set
            {
                hostSettingsTimestamps = value;
            }
        }
    }
}
