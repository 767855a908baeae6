/*
 * Keeps the local activity log as a single instance over LogDatabase, opened at a path under the
 * cache write directory. UserLog writes an entry to NLog and to the database, stamping it with the
 * local account's host name and the running assembly version. GetLogs, GetLog and GetLogDetailes
 * read entries back, and Clear empties the store. The write directory must be set before the class
 * is first touched, because the static constructor opens the database only once.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common;
using Pelridor.Client.GlobalSettings;

namespace Pelridor.Client.ClientService
{
    using NLog;

    class MiniLogger
    {
        private static Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        private static MiniLogger instance;
        private string databaseFilePath;


        private string userInfo;

        private MiniLogger()
        {
            // The file name comes from the LogFilePath app setting, joined under WriteDirectory.
            // If the setting is missing, Path.Combine throws, the type initializer fails, and
            // every later access throws TypeInitializationException.
            this.databaseFilePath = Path.Combine(CacheManager.Instance.WriteDirectory, ConfigurationManager.AppSettings["LogFilePath"]);
            LogDatabase.Open(this.databaseFilePath);
            this.userInfo = string.Empty;
        }


        public static MiniLogger Instance
        {
            get { return instance; }
        }


        static MiniLogger()
        {
            instance = new MiniLogger();
        }


        public void SetUserInfo(string userInfo)
        {
            this.userInfo = userInfo;
        }

        public void Clear()
        {
            LogDatabase.DeleteAll();
        }

        /// <summary>
        /// Failures are logged to NLog and swallowed, so callers never see a storage error.
        /// </summary>
        public void UserLog(LogEntry log)
        {
            try
            {
                LogDatabase.Insert(log);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        public void UserLog(LogEntryType typ, string title, string message, string errorCode)
        {
            try
            {
                nlogger.Info(title + " " + message);
                // Stays empty when there is no local account or the account has no host.
                string hostname = "";
                if (SettingsManager.Instance.GetLocalAccount() != null && SettingsManager.Instance.GetLocalAccount().Host != null)
                    hostname = SettingsManager.Instance.GetLocalAccount().Host.HostName;
                LogEntry log = new LogEntry(DateTime.Now, typ, hostname, title, message, errorCode, Assembly.GetExecutingAssembly().GetName().Version);
                LogDatabase.Insert(log);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        public LogEntry[] GetLogs(long tickFrom, long tickTo)
        {
            return LogDatabase.Select(tickFrom, tickTo);
        }

        public LogEntry GetLog(int idLog)
        {
            // Selecting by id yields an array: the first match is returned, or null when nothing
            // matches.
            LogEntry[] log = LogDatabase.Select(idLog);
            if (log.Length > 0)
                return log[0];
            else
                return null;
        }

        public LogDetailesEntry[] GetLogDetailes(int logId)
        {
            return LogDatabase.SelectDetailes(logId);
        }

    }
}
