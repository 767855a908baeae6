using Pelridor.Common.SQLite;

namespace Pelridor.Client.Common.LogDB
{
    /// <summary>
    /// The local activity log: one SQLite file holding log entries and their detail rows. Every
    /// member serializes on publicLock, since the service writes from several threads.
    /// </summary>
    public static class LogDatabase
    {
        private static object publicLock = new object();
        private static SQLiteDatabase logDatabase;
        private static LogEntryDAO logEntryDAO;
        private static LogDetailesDAO logDetailesDAO;

        /// <summary>
        /// Opens the file, creating it and its tables when it is new.
        /// </summary>
        public static void Open(string databaseFilePath)
        {
            lock (publicLock)
            {
                if (logDatabase != null)
                {
                    logDatabase.Close();
                }

                logDatabase = new SQLiteDatabase(databaseFilePath, true);

                if (logDatabase.IsEmpty())
                {
                    logDatabase.ExecuteNonQuery(Pelridor.Properties.GlobalScripts.InitializeLogDatabaseQuery);
                }

                logEntryDAO = new LogEntryDAO(logDatabase);
                logDetailesDAO = new LogDetailesDAO(logDatabase);
            }
        }

        /// <summary>
        /// Stores the entry, then its detail rows under the new entry's id.
        /// </summary>
        public static void Insert(LogEntry logEntry)
        {
            lock (publicLock)
            {
                logEntryDAO.Insert(logEntry);
                int logId = logEntryDAO.LastId();

                if (logEntry.Detailes != null)
                {
                    foreach (LogDetailesEntry logDetailesEntry in logEntry.Detailes)
                    {
                        logDetailesDAO.Insert(logId, logDetailesEntry);
                    }
                }
            }
        }

        /// <param name="tickFrom">DateTime ticks the entries start from.</param>
        /// <param name="tickTo">DateTime ticks the entries end at.</param>
        public static LogEntry[] Select(long tickFrom, long tickTo)
        {
            lock (publicLock)
            {
                return logEntryDAO.Select(tickFrom, tickTo);
            }
        }

        public static LogEntry[] Select(int idLog)
        {
            lock (publicLock)
            {
                return logEntryDAO.Select(idLog);
            }
        }

        public static LogDetailesEntry[] SelectDetailes(int logId)
        {
            lock (publicLock)
            {
                return logDetailesDAO.Select(logId);
            }
        }

        public static void DeleteAll()
        {
            lock (publicLock)
            {
                logDetailesDAO.DeleteAll();
                logEntryDAO.DeleteAll();
            }
        }
    }
}
