using System;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using NLog;

using Pelridor.Client.ClientService.BriefcaseDB;
using Pelridor.Client.Common;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Holds the login and host details for the service as a single shared instance; setting
    /// HostName is what triggers cache creation and briefcase start-up.
    /// </summary>
    class CredentialsManager
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        private string username;
        private string passwordHash;
        private bool autoLogin;
        private string hostName;
        private string tempDir;
        private UploadTaskInfo briefcaseUploadTaskInfo;
        
        private static readonly CredentialsManager instance = new CredentialsManager();

        public static CredentialsManager Instance
        {
            get { return instance; }
        }

        public CredentialsManager()
        {
                
        }        
        
        public string Username
        {
            get { return username; }
            // Setting the name refreshes the MiniLogger user tag; a null name leaves the previous
            // tag in place.
            set 
            { 
                username = value; 
                UpdateMiniLoggerUserInfo(); 
            }
        }

        public string PaswordHash
        {
            get { return passwordHash; }
            set { passwordHash = value; }
        }

        public bool AutoLogin
        {
            get { return autoLogin; }
            set { autoLogin = value; }
        }

        public string HostName
        {
            get { return hostName; }
            // Side effects run on every assignment, including a repeat of the same host, so each
            // set can stop and restart the briefcase.
            set 
            { 
                bool hasNewHost = false;

                hostName = value; 

                // The logger tag is refreshed before the null check, so clearing the host still
                // shows "unknown" for the current user.
                UpdateMiniLoggerUserInfo();

                if (hostName != null)
                {
                    UserSettings settings = SettingsManager.Instance.GetLocalAccount().UserSettings;

                    // The cache is built only once per process; later host changes reuse it, and
                    // only the first build sets hasNewHost.
                    if (Cache.Value == null)
                    {

                        // Reads Instance.HostName rather than the field; the two are the same
                        // object while the singleton is in use.
                        Cache.Value = RemoteRepository.CreateCache(new PhysicalHost(Instance.HostName, HardwareId.DefaultValue),
                                                                   false,
                                                                   CommonUtils.UserProfilePath,
                                                                   CurrentSession.Value);

                        string tempFolder = settings.TempFolder;
                        // An empty or missing temp folder setting falls back to the user profile
                        // path.
                        if (string.IsNullOrEmpty(tempFolder))
                        {
                            tempFolder = CommonUtils.UserProfilePath;
                        }
                        Cache.Value.SetTemporaryDirectory(tempFolder);
                        Cache.Value.UpdateAccountProperties(CurrentSession.Value);

                        hasNewHost = true;
                    }

                    // Briefcase handling runs only when a briefcase directory is configured
                    // locally.
                    if (!string.IsNullOrEmpty(settings.BriefcaseDirectory))
                    {
                        try
                        {
                            BriefcaseSettings briefcaseSettings = RemoteRepository.GetBriefcaseSettings(CurrentSession.Value);
                            BackupSet briefcaseBackupSet = SettingsManager.Instance.GetBriefcaseBackupSet();
                            // A null result from the server means briefcase is no longer assigned
                            // to this user, so local briefcase state is torn down.
                            if (briefcaseSettings == null)
                            {
                                // The briefcase is stopped before its database is wiped, so the
                                // running instance doesn't keep writing to it.
                                if (BriefcaseManager.Instance.IsRunning)
                                {
                                    BriefcaseManager.Instance.Stop();
                                }
                                //clear briefcase database
                                try
                                {
                                    BriefcaseDatabase.Open(CommonUtils.UserProfilePath, SettingsManager.Instance.GetLocalAccount().UserName);
                                    //delete all dataset records
                                    BriefcaseDatabase.DeleteAll();
                                }
                                finally
                                {
                                    // The database is closed even if DeleteAll throws, so a later
                                    // Open is not blocked by a handle left open.
                                    if (BriefcaseDatabase.IsOpen)
                                    {
                                        BriefcaseDatabase.Close();
                                    }

                                }
                                
                                //remove briefcase backup set
                                BackupSet roamingBcBackupSet = SettingsManager.Instance.GetBriefcaseBackupSet();
                                if (briefcaseBackupSet != null)
                                {
                                    SettingsManager.Instance.RemoveBackupSet(roamingBcBackupSet.Id);
                                }
                                //remove briefcase settings from user
                                SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseOn = false;
                                SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseHost = null;

                                // The change is marked for sending to the server and then saved
                                // locally.
                                SettingsManager.Instance.SetMustSendSetings();
                                SettingsManager.Instance.Save(true);
                            }
                            else
                            {
                                // Start is always preceded by a stop, so a repeated host set
                                // restarts the briefcase with the current settings.
                                if (BriefcaseManager.Instance.IsRunning)
                                {
                                    BriefcaseManager.Instance.Stop();
                                }

                                // The cache scope is extended to the briefcase host only when this
                                // call created the cache.
                                if (hasNewHost)
                                {
                                    Cache.Value.ExtendScope(briefcaseSettings.Host);
                                    Cache.Value.UpdateAccountProperties(CurrentSession.Value);
                                }

                                BriefcaseManager.Instance.Start(CommonUtils.UserProfilePath,
                                                                CurrentSession.Value.UserName,
                                                                settings.BriefcaseDirectory,
                                                                settings.IsSynchronizationEnabled,
                                                                false);
                                if (settings.IsSynchronizationEnabled)
                                {
                                    if (briefcaseBackupSet != null)
                                    {
                                        briefcaseBackupSet.Active = true;
                                        briefcaseBackupSet.NextPlannedRun = Pelridor.Client.ClientService.Managers.SettingsManager.Instance.GetBriefcaseNextRun();
                                        SettingsManager.Instance.UpdateBackupSet(briefcaseBackupSet, false);
                                    }
                                }
                                if (briefcaseBackupSet != null)
                                {
                                    // The server's host, project and encryption values are copied
                                    // in only when the set has no host yet; existing values are
                                    // not overwritten.
                                    if (briefcaseBackupSet.BriefcaseHost == null || briefcaseBackupSet.BriefcaseHost.HostName == null)
                                    {
                                        briefcaseBackupSet.BriefcaseHost = briefcaseSettings.Host;
                                        briefcaseBackupSet.BriefcaseProjectName = briefcaseSettings.ProjectName;
                                        briefcaseBackupSet.BriefcaseEncryptionMethod = briefcaseSettings.EncryptionMethod;
                                        SettingsManager.Instance.UpdateBackupSet(briefcaseBackupSet, false);
                                        SettingsManager.Instance.Save(false);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any briefcase failure is logged and swallowed, so assigning HostName
                            // never throws from this block.
                            nlogger.ErrorException("Briefcase int error", ex); 
                        }
                        
                    }
                }
            }
        }

        public string TempDir
        {
            get { return tempDir; }
            set { tempDir = value; }
        }

        public UploadTaskInfo BriefcaseUploadTaskInfo
        {
            get { return briefcaseUploadTaskInfo; }
            set { briefcaseUploadTaskInfo = value; }
        }

        /// <summary>
        /// Builds a tag such as "alice [host: unknown]" when no host has been set yet.
        /// </summary>
        private void UpdateMiniLoggerUserInfo()
        {
            if (username == null)
            {
                return; 
            }

            MiniLogger.Instance.SetUserInfo(username + " [host: " + (hostName ?? "unknown") + "]");
        }
        
        
    }
}
