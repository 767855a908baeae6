using System;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;

namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Remote contract for service settings, updates, briefcase, logs and licence questions.
    /// </summary>
    public abstract class OthersBase : MarshalByRefObject
    {
        public abstract DateTime? ShutdownNeed();
        public abstract void ShutdownStop();
        public abstract void UpdateTempDir(string tempDir);
        public abstract Pelridor.Client.Net.HTTP.Client.HttpClientStatisticsData GetTransmisionStatistic();
        public abstract void ChangeCulture(string CultureName);
        public abstract void GetServer(out string protocol, out string adress, out string port);
        public abstract void SetServer(string protocol, string server, string port);
        public abstract bool IsServerAvailable();
        public abstract int GetVersionsLimit();
        public abstract void SetVersionsLimit(int n);
        public abstract ProxySettings GetProxySettings();
        public abstract void SetProxySettings(ProxySettings settings);
        public abstract bool GetAutoLogin();
        public abstract void SetAutoLogin(bool auto);
        public abstract bool IsAdvanceLicense();
        public abstract bool IsStadardLicense();
        public abstract bool IsSohoLicense();
        public abstract bool IsEvteToAvailableInLicense();
        public abstract bool IsHyperVAvailableInLicense();
        public abstract bool TryPauseUpdateManager();
        public abstract void ResumeUpdateManager();
        public abstract bool IsUpdateAvailable { get; }
        public abstract Pelridor.Client.Common.SessionInfo GetSessionInfo();
        public abstract void PostponeUpdate(DateTime dateTime);
        public abstract bool IsUpdatePostponed();
        public abstract string SetupFilePath { get; }
        public abstract string ManifestFilePath { get; }
        public abstract Pelridor.Client.Common.Entities.QueueItem[] GetBriefcaseQueue();
        public abstract Pelridor.Client.Common.Entities.QueueItem[] GetBriefcaseQueueTop(int top);
        public abstract void UpdateBriefcaseQueue(Pelridor.Client.Common.Entities.QueueItem queueItem);
        public abstract void UpdateBriefcaseQueue(Pelridor.Client.Common.Entities.QueueItemStatus status);
        public abstract Pelridor.Client.Common.Entities.HistoryItem[] GetBriefcaseHistory(int limit);
        public abstract DateTime GetBriefcaseDatabaseDateUpdated();
        public abstract void EnableSynchronization();
        public abstract void DisableSynchronization();
        public abstract bool EnableBriefcase(string briefcaseDirectory);
        public abstract void DisableBriefcase();
        public abstract bool ChangeBriefcaseDirectory(string newBriefcaseDirectory);
        public abstract LogEntry[] GetLogs(long tickFrom, long tickTo);
        public abstract LogEntry GetLog(int idLog);
        public abstract LogDetailesEntry[] GetLogDetailes(int logId);
        public abstract void ClearLogs();
        public abstract void UserLogCreateProject(string projectName, string projectType);
        public abstract void UserLogEditProject(string projectName, string projectType);
        public abstract void UserLogDeleteProject(string projectName, string projectType);
        public abstract void UserLogPauseProject(string projectName, string projectType);
        public abstract void UserLogRasumeProject(string projectName, string projectType);
        public abstract string GetDefaultTempDir();
        public abstract bool ServiceWorking();
        public abstract void SetRemoteManagement(bool value);
        public abstract bool CreateClient(string companyName, string passwordHash, Guid salt, DateTime licenceExpiration, int productId);
        public abstract bool IsClientExistSyvafen(string companyIdentifier);
    }
}
