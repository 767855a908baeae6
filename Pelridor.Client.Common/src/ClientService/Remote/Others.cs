/*
 * Implements the client service's remote operations from OthersBase by passing most calls to
 * shared singletons: SettingsManager, CredentialsManager, CacheManager, UpdateManager,
 * BriefcaseManager, MiniLogger and UserLogManager. It also passes calls to the static
 * RemoteRepository and RemoteManagement gateways, using the CurrentSession and Cache values. Most
 * methods are one-line reads or writes of that shared state. The briefcase methods are the
 * stateful part: they keep the stored user settings, the briefcase backup set, the remote
 * briefcase, the cache scope, the briefcase database, the folder icon and the running
 * BriefcaseManager in step, and roll back to a disabled state when a step throws. Server and
 * licence checks build addresses from the stored protocol, server and port, and assign the static
 * RemoteManagement.Adress before each call.
 */
using System;
using System.Linq;
using Pelridor.Common.Net;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Net.Repository;
using System.Threading;
using Pelridor.Client.Common;
using Pelridor.Client.Common.LogDB;
using Pelridor.Common;
using System.IO;
using AlphaFS = Alphaleonis.Win32.Filesystem;
using NLog;

namespace Pelridor.Client.ClientService.Remote
{
    /// <summary>
    /// Stateless apart from its static fields: every member works on singletons or static gateways,
    /// so two instances see the same state.
    /// </summary>
    class Others : Pelridor.Client.Common.Remote.OthersBase
    {
        /// <summary>
        /// Passed as the send-attempt count by GetVersionsLimit, so that request is made once with
        /// no retry.
        /// </summary>
        public static readonly int MaxSendAttemptsInterface = 1;
        /// <summary>
        /// Passed as the response timeout to RemoteRepository.GetVersionsLimit.
        /// </summary>
        public static readonly int ResponseTimeoutInterface = 3000;

        /// <summary>
        /// Receives errors that the methods below catch and swallow; callers of those methods only
        /// see a false or default result.
        /// </summary>
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shows a folder icon for the briefcase directory. The shared icon file in the user
        /// profile is written only when missing, so it is not refreshed later. The folder's
        /// desktop.ini is rewritten on every call. Any exception is logged and swallowed, so
        /// EnableBriefcase and ChangeBriefcaseDirectory go on without an icon.
        /// </summary>
        private static void createBriefcaseIcon(string briefcaseDirectory)
        {
            try
            {
                // One icon file serves every briefcase directory; only the per-folder
                // configuration file points at it.
                string briefcaseIconPath = Path.Combine(CommonUtils.UserProfilePath, briefcaseIconFileName);
                if (!File.Exists(briefcaseIconPath))
                {
                    using (Stream stream = File.Create(briefcaseIconPath))
                    {
                        GlobalSettings.BrandIcons.BriefcaseFolder.Save(stream);
                    }
                }

                // The format is filled with the full icon path, so the configuration file refers
                // to the user-profile copy and not to a path relative to the folder.
                string briefcaseIconConfigurationFilePath = Path.Combine(briefcaseDirectory, folderIconConfigurationFileName);
                File.WriteAllText(briefcaseIconConfigurationFilePath, string.Format(folderIconConfigurationFormat, briefcaseIconPath));
                // The configuration file is hidden after writing. The attributes are OR-ed into
                // the existing ones so that flags already set are kept.
                File.SetAttributes(briefcaseIconConfigurationFilePath,
                                   File.GetAttributes(briefcaseIconConfigurationFilePath)
                                   | FileAttributes.Hidden);
                // The Windows shell reads a folder's desktop.ini only when the folder has the
                // System or ReadOnly attribute, so this flag is what makes the icon appear.
                File.SetAttributes(briefcaseDirectory,
                                   File.GetAttributes(briefcaseDirectory)
                                   | FileAttributes.System);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reverses createBriefcaseIcon for one directory. A null or empty directory, or a
        /// configuration file that is already gone, makes this a no-op. The shared icon file in the
        /// user profile is left in place. Exceptions are logged and swallowed.
        /// </summary>
        private static void deleteBriefcaseIcon(string briefcaseDirectory)
        {
            try
            {
                if (!string.IsNullOrEmpty(briefcaseDirectory) && !string.IsNullOrEmpty(folderIconConfigurationFileName))
                {
                    string briefcaseIconConfigurationFilePath = Path.Combine(briefcaseDirectory, folderIconConfigurationFileName);
                    if (File.Exists(briefcaseIconConfigurationFilePath))
                    {
                        File.Delete(briefcaseIconConfigurationFilePath);
                        // The System flag is removed only when a configuration file was actually
                        // deleted, so a folder that was never given an icon keeps its attributes.
                        File.SetAttributes(briefcaseDirectory,
                                           File.GetAttributes(briefcaseDirectory)
                                           & ~FileAttributes.System);
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        #region OthersBase Members

        /// <summary>
        /// Returns the pending shutdown time held by CacheManager, or null when no shutdown is
        /// pending.
        /// </summary>
        public override DateTime? ShutdownNeed()
        {
            return CacheManager.Instance.ShutdownStart;
        }

        /// <summary>
        /// Clearing the value makes ShutdownNeed return null until CacheManager sets a new time.
        /// </summary>
        public override void ShutdownStop()
        {
            CacheManager.Instance.ShutdownStart = null;
        }

        /// <summary>
        /// Only the in-memory value on CredentialsManager changes; nothing is written to the stored
        /// settings here.
        /// </summary>
        public override void UpdateTempDir(string tempDir)
        {
            CredentialsManager.Instance.TempDir = tempDir;
        }
        public override Pelridor.Client.Net.HTTP.Client.HttpClientStatisticsData GetTransmisionStatistic()
        {
            return Pelridor.Client.Net.HTTP.Client.HttpClientStatistics.GetData();
        }

        /// <summary>
        /// The new culture is saved to settings and is not applied to any running thread here.
        /// </summary>
        public override void ChangeCulture(string CultureName)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(CultureName);
            // Settings are loaded, changed and saved again. The other stored values are read back
            // and written unchanged.
            Properties.Settings settings = Properties.Settings.Load();
            settings.CultureName = CultureName;
            settings.Save();
        }

        /// <summary>
        /// Reads through SettingsManager, while SetServer writes straight to Properties.Settings.
        /// </summary>
        public override void GetServer(out string protocol, out string adress, out string port)
        {
            protocol = "";
            port = "";
            adress = "";
            SettingsManager.Instance.GetServer(out protocol, out adress, out port);
        }

        /// <summary>
        /// Load-modify-save of the stored connection target. The values are stored as given,
        /// without validation. IsServerAvailable and the licence checks read them back.
        /// </summary>
        public override void SetServer(string protocol, string server, string port)
        {
            Properties.Settings settings = Properties.Settings.Load();
            settings.Protocol = protocol;
            settings.Server = server;
            settings.Port = port;
            settings.Save();
        }

        /// <summary>
        /// Starts from the system default proxy and replaces it only when stored proxy settings
        /// name a server. A UriBuilder with only Host set keeps its default http scheme. Its
        /// default port is -1, so the default port 80 applies. For example, Server set with Port
        /// 8080 gives a proxy Uri ending in :8080/, and with no port it gives the http default.
        /// Credentials are attached only when both user name and password are non-empty.
        /// </summary>
        public static System.Net.IWebProxy GetHTTPProxy()
        {
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;

            ProxySettings sett = SettingsManager.Instance.GetProxySettings();

            if(sett != null && !string.IsNullOrEmpty(sett.Server))
            {
                nlogger.Info(string.Format("Use proxy : {0} ", sett.Server));

                var uriBuilder = new UriBuilder();
                uriBuilder.Host = sett.Server;

                if (sett.Port.HasValue)
                    uriBuilder.Port = sett.Port.Value;

                proxy = new System.Net.WebProxy(uriBuilder.Uri);

                if (!string.IsNullOrEmpty(sett.UserName) && !string.IsNullOrEmpty(sett.Password))
                {
                    proxy.Credentials = new System.Net.NetworkCredential(sett.UserName, sett.Password);
                }
            }

            return proxy;
        }

        /// <summary>
        /// Sends a GET to the "getStatus" endpoint of the given host with a 2000 ms timeout through
        /// the configured proxy and returns the body. GetResponse throws on timeout, connection
        /// failure or an HTTP error status, and ReadToEnd returns a string, so any return from this
        /// method means the server answered.
        /// </summary>
        private static string getServerStatus(Uri serverHost)
        {
            string responseString = null;

            System.Net.HttpWebRequest req = System.Net.WebRequest.Create(UriUtil.GetUri(serverHost, "getStatus")) as System.Net.HttpWebRequest;

            req.Timeout = 2000;
            req.Proxy = GetHTTPProxy();
            req.Method = "GET";

            using (System.Net.WebResponse resp = req.GetResponse())
            {
                using (Stream stream = resp.GetResponseStream())
                {
                    // The reader is not disposed separately; the enclosing using blocks close the
                    // stream and response.
                    responseString = new StreamReader(stream).ReadToEnd();
                }
            }

            return responseString;
        }

        /// <summary>
        /// Returns true when a repository server answers. With no branded host list, the single
        /// server is taken from stored settings. With a list, the hosts are tried in order. Every
        /// exception ends up logged, and the result stays false.
        /// </summary>
        public override bool IsServerAvailable()
        {
            bool result = false;

            try
            {
                if (String.IsNullOrEmpty(GlobalSettings.BrandServers.RepositoryHosts))
                {
                    // With no stored protocol there is nothing to probe, and the server counts as
                    // available without a network call.
                    if (string.IsNullOrEmpty(Properties.Settings.Load().Protocol)) return true;

                    Protocol protocol;
                    // Only "http" (any case) selects HTTP; every other stored value, such as
                    // "https" or an unknown word, selects HTTPS.
                    if (Properties.Settings.Load().Protocol.Equals("http", StringComparison.InvariantCultureIgnoreCase))
                    {
                        protocol = Protocol.HTTP;
                    }
                    else
                    {
                        protocol = Protocol.HTTPS;
                    }

                    // Convert.ToInt32 turns a null port into 0 and throws FormatException on
                    // non-numeric text. The outer catch turns that into false.
                    Uri serverUri = Pelridor.Common.GlobalSettings.Services.GetServiceUri(Pelridor.Common.GlobalSettings.ServiceType.RepositoryService,
                                                                                            protocol,
                                                                                            Properties.Settings.Load().Server,
                                                                                            Convert.ToInt32(Properties.Settings.Load().Port)
                                                                                            );

                    string responseString = getServerStatus(serverUri);
                    if (responseString != null)
                        result = true;
                }
                else
                {
                    // The first host that answers wins and the rest are skipped. An exception from
                    // one host, such as a malformed Uri or a timeout, is logged and the next host
                    // is tried.
                    string[] repositoryHosts = GlobalSettings.BrandServers.RepositoryHosts.Split(Pelridor.Common.Utils.TextSeparators.SemicolonChar);
                    foreach (string rh in repositoryHosts)
                    {
                        try
                        {
                            if (getServerStatus(new Uri(rh)) != null)
                            {
                                result = true;
                                break;
                            }
                        }
                        catch (Exception hostEx)
                        {
                            nlogger.ErrorException("IsServerAvailable() " + rh, hostEx);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                nlogger.ErrorException("IsServerAvailable()", ex);
            }

            return result;
        }

        /// <summary>
        /// Queries the server with the class's own timeout and single attempt. Exceptions from the
        /// repository call reach the caller.
        /// </summary>
        public override int GetVersionsLimit()
        {
            return RemoteRepository.GetVersionsLimit(CurrentSession.Value, ResponseTimeoutInterface, MaxSendAttemptsInterface);
        }

        /// <summary>
        /// Passes only the limit and session; the default timeout and attempt values of the
        /// repository call apply.
        /// </summary>
        public override void SetVersionsLimit(int n)
        {
            RemoteRepository.SetVersionsLimit(n, CurrentSession.Value);
        }

        public override ProxySettings GetProxySettings()
        {
            return SettingsManager.Instance.GetProxySettings();
        }

        /// <summary>
        /// The stored settings change first. The proxy is then rebuilt from them and assigned to
        /// the static HttpClient setting, so later requests use it.
        /// </summary>
        public override void SetProxySettings(ProxySettings settings)
        {
            SettingsManager.Instance.SetProxySettings(settings);

            // bugfix for changing proxy parameters during connection
            Net.HTTP.Client.HttpClient.ProxySettings = GetHTTPProxy();
        }

        /// <summary>
        /// A logged-in user name takes precedence. Without one, the active local account is used,
        /// and false is returned when there is none.
        /// </summary>
        public override bool GetAutoLogin()
        {
            if(CredentialsManager.Instance.Username != null)
            {
                return SettingsManager.Instance.GetAutoLogin(CredentialsManager.Instance.Username);
            }
            else
            {
                return SettingsManager.Instance.GetActiveLocalAccount() != null &&
                    SettingsManager.Instance.GetAutoLogin(SettingsManager.Instance.GetActiveLocalAccount().UserName);
            }
        }

        /// <summary>
        /// Stores the flag under the current CredentialsManager user name, which is the same key
        /// GetAutoLogin checks first.
        /// </summary>
        public override void SetAutoLogin(bool auto)
        {
            SettingsManager.Instance.SetAutoLogin(CredentialsManager.Instance.Username, auto);

        }

        /// <summary>
        /// Exceptions from the licence query reach the caller, unlike in IsSohoLicense.
        /// </summary>
        public override bool IsAdvanceLicense()
        {
            return Pelridor.Client.Net.Repository.RemoteRepository.GetLicenseType(Cache.Value, CurrentSession.Value) == LicenseType.Advanced;
        }
        public override bool IsStadardLicense()
        {
            return Pelridor.Client.Net.Repository.RemoteRepository.GetLicenseType(Cache.Value, CurrentSession.Value) == LicenseType.Standard;
        }

        /// <summary>
        /// Asks the server for the licence type. When that throws, the flag stored on the local
        /// account is used instead: null counts as false. A failure while reading the local flag is
        /// logged and false is returned.
        /// </summary>
        public override bool IsSohoLicense()
        {
            bool result = false;

            try
            {
                result = Net.Repository.RemoteRepository.GetLicenseType(Cache.Value, CurrentSession.Value) == LicenseType.Soho;
            }
            catch
            {
                try
                {
                    if (SettingsManager.Instance.GetLocalAccount().UserSettings.IsSoho == null)
                    {
                        result = false;
                    }
                    else
                    {
                        result = (bool)SettingsManager.Instance.GetLocalAccount().UserSettings.IsSoho;
                    }
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("IsSohoLicense", ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the management service address from the stored server settings and asks it about
        /// this licence feature. A port that does not parse as an integer gives false with no
        /// network call. Exceptions from the query are logged and give false.
        /// </summary>
        public override bool IsEvteToAvailableInLicense()
        {
            string protocol, addres, port;
            GetServer(out protocol, out addres, out port);
            int p;
            if(int.TryParse(port, out p))
            {
                if (!protocol.Contains("://"))
                    protocol += "://";
                // Adress is static on RemoteManagement, so this assignment also redirects every
                // later RemoteManagement call until something else assigns it.
                Net.Management.RemoteManagement.Adress = new ManagementURL(protocol, addres, p, Pelridor.Common.GlobalSettings.ServiceType.ManagementService).URL;
                try
                {
                    return Net.Management.RemoteManagement.IsEvteToAvailableInLicense();
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("IsEvteToAvailableInLicense", ex);
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Same flow as IsEvteToAvailableInLicense, but queries the Hyper-V licence flag.
        /// </summary>
        public override bool IsHyperVAvailableInLicense()
        {
            string protocol, addres, port;
            GetServer(out protocol, out addres, out port);
            int p;
            if(int.TryParse(port, out p))
            {
                if (!protocol.Contains("://"))
                    protocol += "://";
                // Same shared static address assignment as in IsEvteToAvailableInLicense.
                // CreateClient and IsClientExistSyvafen later overwrite it with their fixed
                // endpoint.
                Net.Management.RemoteManagement.Adress = new ManagementURL(protocol, addres, p, Pelridor.Common.GlobalSettings.ServiceType.ManagementService).URL;
                try
                {
                    return Net.Management.RemoteManagement.IsHyperVAvailableInLicense();
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("IsHyperVAvailableInLicense", ex);
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Returns UpdateManager's answer as to whether it paused. Callers should call
        /// ResumeUpdateManager once they are done.
        /// </summary>
        public override bool TryPauseUpdateManager()
        {
            return UpdateManager.Instance.TryPause();
        }

        public override void ResumeUpdateManager()
        {
            UpdateManager.Instance.Resume();
        }

        public override bool IsUpdateAvailable
        {
            get { return UpdateManager.Instance.IsUpdateAvailable; }
        }

        /// <summary>
        /// Copies four fields of the current session into a new SessionInfo so callers get a
        /// snapshot. Returns null when there is no session.
        /// </summary>
        public override Pelridor.Client.Common.SessionInfo GetSessionInfo()
        {
            Pelridor.Client.Common.SessionInfo sessionInfo = null;
            if (CurrentSession.Value != null)
            {
                sessionInfo = new Pelridor.Client.Common.SessionInfo();
                sessionInfo.RepositoryServerAddress = CurrentSession.Value.RepositoryServerAddress;
                sessionInfo.SessionUID = CurrentSession.Value.SessionUID;
                sessionInfo.UserName = CurrentSession.Value.UserName;
                sessionInfo.InfrastuctureSerialNumber = CurrentSession.Value.InfrastuctureSerialNumber;
            }
            return sessionInfo;
        }

        /// <summary>
        /// Stores the date; IsUpdatePostponed compares it with the current time.
        /// </summary>
        public override void PostponeUpdate(DateTime dateTime)
        {
            SettingsManager.Instance.SetNextUpdateDate(dateTime);
        }

        /// <summary>
        /// Compares with local DateTime.Now. A stored date already in the past, or equal to now,
        /// means not postponed.
        /// </summary>
        public override bool IsUpdatePostponed()
        {
            DateTime nextUpdateDate = SettingsManager.Instance.GetNextUpdateDate();
            return DateTime.Now < nextUpdateDate;
        }

        public override string SetupFilePath
        {
            get { return UpdateManager.Instance.SetupFilePath; }
        }

        public override string ManifestFilePath
        {
            get { return UpdateManager.Instance.ManifestFilePath; }
        }

        #region Briefcase

        /// <summary>
        /// Reads the whole queue; GetBriefcaseQueueTop limits the count to the given value.
        /// </summary>
        public override Pelridor.Client.Common.Entities.QueueItem[] GetBriefcaseQueue()
        {
            return BriefcaseDB.BriefcaseDatabase.GetQueue();
        }

        public override Pelridor.Client.Common.Entities.QueueItem[] GetBriefcaseQueueTop(int top)
        {
            return BriefcaseDB.BriefcaseDatabase.GetQueue(top);
        }

        /// <summary>
        /// Each queue update also stamps BriefcaseManager's update time.
        /// GetBriefcaseDatabaseDateUpdated returns that stamp, so a caller can see a change without
        /// reading the whole queue.
        /// </summary>
        public override void UpdateBriefcaseQueue(Pelridor.Client.Common.Entities.QueueItem queueItem)
        {
            BriefcaseDB.BriefcaseDatabase.UpdateQueue(queueItem);
            BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
        }

        /// <summary>
        /// Status-wide version of the update above, with the same time stamp.
        /// </summary>
        public override void UpdateBriefcaseQueue(Pelridor.Client.Common.Entities.QueueItemStatus status)
        {
            BriefcaseDB.BriefcaseDatabase.UpdateQueue(status);
            BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
        }

        public override Pelridor.Client.Common.Entities.HistoryItem[] GetBriefcaseHistory(int limit)
        {
            return BriefcaseDB.BriefcaseDatabase.GetHistory(limit);
        }

        /// <summary>
        /// Returns the stamp set by the two UpdateBriefcaseQueue methods.
        /// </summary>
        public override DateTime GetBriefcaseDatabaseDateUpdated()
        {
            return BriefcaseManager.Instance.GetDateUpdated();
        }

        /// <summary>
        /// Switches synchronization on in three places, in this order: the local account setting,
        /// the running BriefcaseManager and the briefcase backup set's Active flag. The backup set
        /// step is skipped when no briefcase backup set exists.
        /// </summary>
        public override void EnableSynchronization()
        {
            SettingsManager.Instance.GetLocalAccount().UserSettings.IsSynchronizationEnabled = true;
            BriefcaseManager.Instance.IsSynchronizationEnabled = true;

            Pelridor.Client.Common.Entities.BackupSet bs = SettingsManager.Instance.GetBriefcaseBackupSet();

            if (bs != null)
            {
                bs.Active = true;

                SettingsManager.Instance.UpdateBackupSet(bs, false);
            }
        }

        /// <summary>
        /// Mirror of EnableSynchronization that sets the same three values to false.
        /// </summary>
        public override void DisableSynchronization()
        {
            SettingsManager.Instance.GetLocalAccount().UserSettings.IsSynchronizationEnabled = false;
            BriefcaseManager.Instance.IsSynchronizationEnabled = false;

            Pelridor.Client.Common.Entities.BackupSet bs = SettingsManager.Instance.GetBriefcaseBackupSet();

            if (bs != null)
            {
                bs.Active = false;

                SettingsManager.Instance.UpdateBackupSet(bs, false);
            }
        }

        /// <summary>
        /// Returns true on success, or when the directory is null or empty, in which case only the
        /// stored directory is replaced. Otherwise it creates the folder and icon and makes sure a
        /// remote briefcase exists. It also makes sure a cache exists and covers the briefcase
        /// host. It then restarts BriefcaseManager and stores a new briefcase backup set. Any
        /// exception rolls back, empties the briefcase database, stores a null directory and
        /// returns false.
        /// </summary>
        public override bool EnableBriefcase(string briefcaseDirectory)
        {
            try
            {
                // The directory is stored before the null check, so an empty argument still
                // overwrites the previous setting.
                SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseDirectory = briefcaseDirectory;

                if (!string.IsNullOrEmpty(briefcaseDirectory))
                {
                    if (!Directory.Exists(briefcaseDirectory))
                    {
                        Directory.CreateDirectory(briefcaseDirectory);
                    }

                    createBriefcaseIcon(briefcaseDirectory);
                    // A null result means the account has no remote briefcase yet. One is created
                    // with AES256 and the settings are read again. If they are still null, the
                    // later bs.Host access throws and the catch block rolls back.
                    BriefcaseSettings bs = Pelridor.Client.Net.Repository.RemoteRepository.GetBriefcaseSettings(CurrentSession.Value);
                    if (bs == null)
                    {
                        Pelridor.Client.Net.Repository.RemoteRepository.CreateBriefcase(Pelridor.Common.Cryptography.EncryptionMethod.AES256, CurrentSession.Value);
                        bs = Pelridor.Client.Net.Repository.RemoteRepository.GetBriefcaseSettings(CurrentSession.Value);
                    }

                    //dodanie hosta do cache ... lub utworzenie cache z tym hostem

                    if (Cache.Value == null)
                    {
                        // The new cache is for this machine's host name with the default hardware
                        // id. Its temp folder falls back to the user profile path when none is
                        // configured.
                        string hostName = CredentialsManager.Instance.HostName;

                        Pelridor.Client.Net.Repository.PhysicalHost host = new PhysicalHost(hostName, HardwareId.DefaultValue);
                        Cache.Value = Pelridor.Client.Net.Repository.RemoteRepository.CreateCache(host, false,
                                                                                               Pelridor.Client.Common.CommonUtils.UserProfilePath,
                                                                                               CurrentSession.Value);
                        string tempDir = SettingsManager.Instance.GetLocalAccount().UserSettings.TempFolder;
                        if (string.IsNullOrEmpty(tempDir))
                        {
                            tempDir = Common.CommonUtils.UserProfilePath;
                        }
                        Cache.Value.SetTemporaryDirectory(tempDir);
                        Cache.Value.UpdateAccountProperties(CurrentSession.Value);
                        Cache.Value.UpdateVersions(host, CurrentSession.Value);
                    }

                    // The briefcase host must be part of the cache scope before account properties
                    // and versions are refreshed for it.
                    if (Cache.Value.IsHostIncluded(bs.Host) == false)
                    {
                        Cache.Value.ExtendScope(bs.Host);
                    }

                    Cache.Value.UpdateAccountProperties(CurrentSession.Value);
                    Cache.Value.UpdateVersions(bs.Host, CurrentSession.Value);

                    // BriefcaseManager is stopped before Start, so a second EnableBriefcase call
                    // restarts it with the new directory instead of starting it twice.
                    if (BriefcaseManager.Instance.IsRunning)
                    {
                        BriefcaseManager.Instance.Stop();
                    }

                    BriefcaseManager.Instance.Start(CommonUtils.UserProfilePath, CurrentSession.Value.UserName, briefcaseDirectory, true, true);

                    //wlaczenie synchronizacji
                    SettingsManager.Instance.GetLocalAccount().UserSettings.IsSynchronizationEnabled = true;

                    SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseOn = true;
                    SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseHost = bs.Host;
                    
                    //stworzenie backup setu
                    var backupSet = new Common.Entities.BackupSet(bs.ProjectName, "", true, false,
                                                                  null,
                                                                  new Common.Entities.PathItem[0],
                                                                  new Common.Entities.Schedule(),
                                                                  new Common.Entities.Filter());
                    // The briefcase fields tie the backup set to the remote briefcase.
                    // LastFileChangeTimestampUTC starts at the minimum value, so nothing counts as
                    // already seen.
                    backupSet.BriefcasePath = briefcaseDirectory;
                    backupSet.BriefcaseHost = bs.Host;
                    backupSet.BriefcaseProjectName = bs.ProjectName;
                    backupSet.BriefcaseEncryptionMethod = bs.EncryptionMethod;
                    backupSet.LastFileChangeTimestampUTC = Pelridor.Common.Utils.UTCDateTime.MinValue;

                    SettingsManager.Instance.AddBackupSet(backupSet);
                    SettingsManager.Instance.GetBackupSets().Add(backupSet);
                    // The settings are marked for sending and then saved, which happens only after
                    // the backup set has been added.
                    SettingsManager.Instance.SetMustSendSetings();
                    SettingsManager.Instance.Save(true);
                }
            }
            catch (Exception ex)              
            {
                nlogger.ErrorException(ex.Message, ex);

                // Rollback: the manager is stopped and the briefcase database emptied. The
                // directory set at the start is then cleared and the settings are saved.
                if (BriefcaseManager.Instance.IsRunning)
                {
                    BriefcaseManager.Instance.Stop();
                }

                try
                {
                    // Open, DeleteAll and Close are always paired. The finally closes only what
                    // actually opened, and a failure in Open or DeleteAll here escapes the catch
                    // block instead of returning false.
                    Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Open(Pelridor.Client.Common.CommonUtils.UserProfilePath, SettingsManager.Instance.GetLocalAccount().UserName);
                    Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.DeleteAll();
                }
                finally
                {
                    if (Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.IsOpen)
                    {
                        Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Close();
                    }
                }

                SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseDirectory = null;

                SettingsManager.Instance.SetMustSendSetings();
                SettingsManager.Instance.Save(true);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Tears the briefcase down in this order: stop the manager, empty the briefcase database,
        /// remove the backup set, delete the folder icon, then clear BriefcaseOn and BriefcaseHost
        /// and save. There is no catch block, so a failure in the database step stops the method
        /// and reaches the caller.
        /// </summary>
        public override void DisableBriefcase()
        {
            if (BriefcaseManager.Instance.IsRunning)
            {
                BriefcaseManager.Instance.Stop();
            }

            try
            {
                Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Open(Pelridor.Client.Common.CommonUtils.UserProfilePath, SettingsManager.Instance.GetLocalAccount().UserName);
                Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.DeleteAll();
            }
            finally
            {
                if (Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.IsOpen)
                {
                    Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Close();
                }
            }

            Common.Entities.BackupSet backupSet = SettingsManager.Instance.GetBriefcaseBackupSet();
            if (backupSet != null)
            {
                SettingsManager.Instance.RemoveBackupSet(backupSet.Id);
            }
            
            // The icon is removed from the directory still stored in settings; the directory value
            // itself is left as it is.
            deleteBriefcaseIcon(SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseDirectory);

            SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseOn = false;
            SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseHost = null;
            SettingsManager.Instance.SetMustSendSetings();
            SettingsManager.Instance.Save(true);
        }

        /// <summary>
        /// Moves the briefcase to a new folder. The manager is stopped and the briefcase database
        /// emptied before anything else, and that part is outside the try, so its failures reach
        /// the caller. The rest returns false after rollback when it throws.
        /// </summary>
        public override bool ChangeBriefcaseDirectory(string newBriefcaseDirectory)
        {
            if (BriefcaseManager.Instance.IsRunning)
            {
                BriefcaseManager.Instance.Stop();
            }

            try
            {
                Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Open(Pelridor.Client.Common.CommonUtils.UserProfilePath, SettingsManager.Instance.GetLocalAccount().UserName);
                Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.DeleteAll();
            }
            finally
            {
                if (Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.IsOpen)
                {
                    Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Close();
                }
            }

            try
            {
                // The icon is created in the new folder before the settings change, and the old
                // icon is deleted only after the save.
                createBriefcaseIcon(newBriefcaseDirectory);

                var oldBriefcaseDirectory = SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseDirectory;
                SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseDirectory = newBriefcaseDirectory;

                // A missing briefcase backup set makes the next line throw, which ends in the
                // rollback below.
                Common.Entities.BackupSet backupSet = SettingsManager.Instance.GetBriefcaseBackupSet();
                backupSet.BriefcasePath = newBriefcaseDirectory;
                // The timestamp is reset just as for a new briefcase, so the new folder's contents
                // are treated as not yet seen.
                backupSet.LastFileChangeTimestampUTC = Pelridor.Common.Utils.UTCDateTime.MinValue;
                SettingsManager.Instance.UpdateBackupSet(backupSet, false);

                SettingsManager.Instance.SetMustSendSetings();
                SettingsManager.Instance.Save(true);
                deleteBriefcaseIcon(oldBriefcaseDirectory);

                // BriefcaseManager is started again on the new folder, as it was stopped at the
                // start of the method.
                BriefcaseManager.Instance.Start(CommonUtils.UserProfilePath, CurrentSession.Value.UserName, newBriefcaseDirectory, true, true);

            }
            catch
            {
                // Rollback mirrors EnableBriefcase's. The stored directory becomes null, not the
                // old folder, so the briefcase has no directory until it is set again.
                if (BriefcaseManager.Instance.IsRunning)
                {
                    BriefcaseManager.Instance.Stop();
                }

                try
                {
                    Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Open(Pelridor.Client.Common.CommonUtils.UserProfilePath, SettingsManager.Instance.GetLocalAccount().UserName);
                    Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.DeleteAll();
                }
                finally
                {
                    if (Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.IsOpen)
                    {
                        Pelridor.Client.ClientService.BriefcaseDB.BriefcaseDatabase.Close();
                    }
                }

                SettingsManager.Instance.GetLocalAccount().UserSettings.BriefcaseDirectory = null;

                SettingsManager.Instance.SetMustSendSetings();
                SettingsManager.Instance.Save(true);
                return false;
            }

            return true;
        }

        #endregion

        #region Logger

        /// <summary>
        /// Returns MiniLogger entries in the given tick range.
        /// </summary>
        public override LogEntry[] GetLogs(long tickFrom, long tickTo)
        {
           return MiniLogger.Instance.GetLogs(tickFrom,tickTo);
        }

        public override LogEntry GetLog(int idLog)
        {
            return MiniLogger.Instance.GetLog(idLog);
        }

        public override LogDetailesEntry[] GetLogDetailes(int logId)
        {
            return MiniLogger.Instance.GetLogDetailes(logId);
        }

        /// <summary>
        /// After the clear, one info entry recording the clear is written, so the log is never left
        /// completely empty by this call.
        /// </summary>
        public override void ClearLogs()
        {
            MiniLogger.Instance.Clear();
            MiniLogger.Instance.UserLog(LogEntryType.Info, Pelridor.Properties.GlobalResources.CLEAR_LOGS, string.Empty, string.Empty);
        }

        /// <summary>
        /// Writes a local MiniLogger entry and a UserLogManager entry with the project name, type
        /// and host name. Each write is in its own try, so a failure in one is logged and the other
        /// still runs.
        /// </summary>
        public override void UserLogCreateProject(string projectName, string projectType)
        {
            try
            {
                MiniLogger.Instance.UserLog(LogEntryType.Info,
                                            string.Format(Pelridor.Properties.GlobalResources.CreateProjectUserLog, projectName, projectType),
                                            string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.CreateProject, Net.Repository.UserLog.UserLogLevel.Info,
                    new Net.Repository.UserLog.SettingsLogEntry() 
                {
                    Name = projectName,
                    Type = projectType,
                    Host = CredentialsManager.Instance.HostName
                });
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same two-sink pattern as UserLogCreateProject, for an edit.
        /// </summary>
        public override void UserLogEditProject(string projectName, string projectType)
        {
            try
            {
                MiniLogger.Instance.UserLog(LogEntryType.Info,
                                            string.Format(Pelridor.Properties.GlobalResources.EditProjectUserLog, projectName, projectType),
                                            string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.EditProject, Net.Repository.UserLog.UserLogLevel.Info,
                    new Net.Repository.UserLog.SettingsLogEntry() 
                {
                    Name = projectName,
                    Type = projectType,
                    Host = CredentialsManager.Instance.HostName
                });
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The local message is formatted with the project name only; the type still goes into the
        /// UserLogManager entry.
        /// </summary>
        public override void UserLogDeleteProject(string projectName, string projectType)
        {
            try
            {
                MiniLogger.Instance.UserLog(LogEntryType.Info,
                                            string.Format(Pelridor.Properties.GlobalResources.DeleteProjectUserLog, projectName),
                                            string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DelProject, Net.Repository.UserLog.UserLogLevel.Info,
                new Net.Repository.UserLog.SettingsLogEntry() 
                {
                    Name = projectName,
                    Type = projectType,
                    Host = CredentialsManager.Instance.HostName
                });
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same two-sink pattern and name-only local message as UserLogDeleteProject.
        /// </summary>
        public override void UserLogPauseProject(string projectName, string projectType)
        {
            try
            {
                MiniLogger.Instance.UserLog(LogEntryType.Info,
                                            string.Format(Pelridor.Properties.GlobalResources.PauseProjectUserLog, projectName),
                                            string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.PauseProject, Net.Repository.UserLog.UserLogLevel.Info,
                    new Net.Repository.UserLog.SettingsLogEntry() 
                {
                    Name = projectName,
                    Type = projectType,
                    Host = CredentialsManager.Instance.HostName
                });
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The local entry is written outside any try, so an exception there reaches the caller and
        /// the UserLogManager entry is not written.
        /// </summary>
        public override void UserLogRasumeProject(string projectName, string projectType)
        {
            MiniLogger.Instance.UserLog(LogEntryType.Info,
                                        string.Format(Pelridor.Properties.GlobalResources.RasumeProjectUserLog, projectName),
                                        string.Empty, string.Empty);

            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.ResumeProject, Net.Repository.UserLog.UserLogLevel.Info, 
                    new Net.Repository.UserLog.SettingsLogEntry() 
                {
                    Name = projectName,
                    Type = projectType,
                    Host = CredentialsManager.Instance.HostName
                });
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Appends the platform separator, so a write directory such as cache\write comes back as
        /// cache\write\ on Windows.
        /// </summary>
        public override string GetDefaultTempDir()
        {
            return CacheManager.Instance.WriteDirectory + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Returns true without checking anything; getting an answer at all tells the caller the
        /// service responds.
        /// </summary>
        public override bool ServiceWorking()
        {
            return true;
        }

        #endregion

        #region Remote management

        /// <summary>
        /// Sends the flag to the repository server for the current session.
        /// </summary>
        public override void SetRemoteManagement(bool value)
        {
            Net.Repository.RemoteRepository.SetRemoteManagement(value, CurrentSession.Value);
        }

        /// <summary>
        /// Points the static RemoteManagement address at a fixed endpoint that does not depend on
        /// the stored server settings. The address stays in place for later RemoteManagement calls.
        /// </summary>
        public override bool CreateClient(string companyName, string passwordHash, Guid salt, DateTime licenceExpiration, int productId)
        {
            Net.Management.RemoteManagement.Adress = "https://admin.management.example/ManagementService.svc";

            return Net.Management.RemoteManagement.CreateClientSyvafen(companyName, passwordHash, salt, licenceExpiration, productId);
        }

        /// <summary>
        /// Uses the same fixed endpoint as CreateClient and also leaves it in the static address.
        /// </summary>
        public override bool IsClientExistSyvafen(string companyIdentifier)
        {
            Net.Management.RemoteManagement.Adress = "https://admin.management.example/ManagementService.svc";
            return Net.Management.RemoteManagement.IsClientExistSyvafen(companyIdentifier);
        }

        #endregion

        /// <summary>
        /// The Windows shell reads a folder's custom icon from a file with this name inside the
        /// folder.
        /// </summary>
        private static readonly string folderIconConfigurationFileName = "desktop.ini";
        /// <summary>
        /// Filled by createBriefcaseIcon with the icon path as argument {0}.
        /// </summary>
        private static readonly string folderIconConfigurationFormat = Pelridor.Properties.GlobalConstants.FolderIconConfigurationFormat;
        /// <summary>
        /// Created once in the user profile folder and shared by every briefcase folder icon.
        /// </summary>
        private static readonly string briefcaseIconFileName = "briefcase_icon.ico";

        #endregion
    }
}
