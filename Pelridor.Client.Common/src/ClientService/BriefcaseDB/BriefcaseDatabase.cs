/*
 * Keeps one SQLite store per user in a working directory, holding a queue of file items and a
 * history of finished items, shared through static members behind one lock. Open builds the file
 * path, opens the store and creates the DAOs that the queue and history calls use. When the store
 * is closed, each public call reopens it with the directory and user last passed to Open and then
 * calls itself again. A PelridorSQLiteException with error code 11 makes a call delete and rebuild
 * the file through repairDatabase, leaving an empty store, and then retry. Because Monitor is
 * reentrant, these nested calls run while the caller still holds the lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Pelridor.Common.SQLite;
using ClientCommon = Pelridor.Client.Common.Entities;

using LogManager = NLog.LogManager;
using Logger = NLog.Logger;

namespace Pelridor.Client.ClientService.BriefcaseDB
{
    internal static class BriefcaseDatabase
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// True only after openDatabase has succeeded; Close and repairDatabase reset it, and a
        /// false value makes the next call reopen the store.
        /// </summary>
        private static bool isOpen = false;
        private static SQLiteDatabase briefcaseDatabase;
        /// <summary>
        /// Taken by every public member and by Lock; Monitor lets the same thread enter it again,
        /// which the reopen and repair paths rely on.
        /// </summary>
        private static object publicLock = new object();
        /// <summary>
        /// Both DAOs are replaced on each open and work on the store object they were built with.
        /// </summary>
        private static QueueItemDAO queueItemDAO;
        private static HistoryItemDAO historyItemDAO;

        /// <summary>
        /// Directory, user and file path from the last Open call; the reopen and repair paths reuse
        /// them.
        /// </summary>
        private static string workingDirectoryDB;
        private static string userNameDB;
        private static string databaseFilePath;
        /// <summary>
        /// Set while repairDatabase reopens the store, so a second failure in Open is thrown
        /// instead of starting another repair.
        /// </summary>
        private static bool isRepairing = false;

        private static void initializeDatabase(SQLiteDatabase sqliteDatabase) {
            sqliteDatabase.ExecuteNonQuery(Properties.DatabaseResources.InitializeDatabaseQuery);
        }

        private static SQLiteDatabase openDatabase(string databaseFilePath)
        {
            // Opens with SQLite version 3, with change counting and the journal turned off.
            SQLiteDatabase sqliteDatabase = new SQLiteDatabase(databaseFilePath,
                "Version=3;Count Changes=off;Journal Mode=off;", true);

            try
            {
                // A new or empty file gets its tables from the initialize script.
                if (sqliteDatabase.IsEmpty())
                {
                    initializeDatabase(sqliteDatabase);
                }

                // The DAOs go into the static fields before the trial select; recreateDatabase
                // returns the same store object, so they stay valid after it runs.
                queueItemDAO = new QueueItemDAO(sqliteDatabase);
                historyItemDAO = new HistoryItemDAO(sqliteDatabase);

                // A trial select on the queue checks the schema. If it fails, both tables are
                // dropped and created again, and the old rows are lost.
                try {
                    queueItemDAO.Select();
                } catch (Exception) {
                    sqliteDatabase = recreateDatabase(sqliteDatabase, databaseFilePath);
                }
            }
            catch
            {
                // Any failure closes the store, ignoring errors from the close, and rethrows so
                // Open can react.
                try { sqliteDatabase.Close(); } catch { }
                throw;
            }

            return sqliteDatabase;
        }

        /// <summary>
        /// Throws if the directory is missing or the store is already open. A
        /// PelridorSQLiteException while opening deletes the file and opens it again through
        /// repairDatabase.
        /// </summary>
        public static void Open(string workingDirectory, string userName)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (!isOpen)
                {
                    // Stored under the lock, and only when the store is not already open.
                    workingDirectoryDB = workingDirectory;
                    userNameDB = userName;

                    if (Directory.Exists(workingDirectory))
                    {
                        try
                        {
                            // For user name u1 the file is u1.db inside the working directory.
                            string databaseFilename = String.Format("{0}.db", userName);
                            databaseFilePath = Path.Combine(workingDirectory, databaseFilename);
                            briefcaseDatabase = openDatabase(databaseFilePath);

                            // isOpen is set only after openDatabase has returned, so a failed open
                            // leaves the store closed.
                            isOpen = true;
                            return;
                        }
                        catch (PelridorSQLiteException exc)
                        {
                            // The error is logged before the repair, so its cause is kept even
                            // though the file is then deleted.
                            nlogger.ErrorException("BriefcaseDatabase.Open", exc);
                            if (isRepairing)
                            {
                                throw;
                            }

                            repairDatabase();
                            // The repair reopens the store itself, so Open returns here without
                            // setting isOpen a second time.
                            return;
                        }
                    }
                    throw new PelridorException("Working directory doesn't exist.");
                }
                throw new PelridorException("Briefcase database is open.");
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        #region Queue
        /// <summary>
        /// Converts every queue row to a QueueItem; an empty table gives an empty array.
        /// </summary>
        public static ClientCommon.QueueItem[] GetQueue()
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        List<ClientCommon.QueueItem> queueItems = new List<ClientCommon.QueueItem>();
                        foreach (QueueItemEntity queueItemEntity in queueItemDAO.Select())
                        {
                            queueItems.Add(queueItemEntity.GetAsQueueItem());
                        }
                        return queueItems.ToArray();
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        // Only error code 11 leads to a repair and a retry; every other SQLite
                        // error goes to the caller.
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return GetQueue();
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                // Reached only while the store is closed. Open either leaves the store open or
                // throws, so the call repeats once. Before any Open call the stored directory is
                // null, Directory.Exists returns false for it, and Open throws.
                Open(workingDirectoryDB, userNameDB);
                return GetQueue();
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Same flow as GetQueue, with top passed on to the DAO select.
        /// </summary>
        public static ClientCommon.QueueItem[] GetQueue(int top)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        List<ClientCommon.QueueItem> queueItems = new List<ClientCommon.QueueItem>();
                        foreach (QueueItemEntity queueItemEntity in queueItemDAO.Select(top))
                        {
                            queueItems.Add(queueItemEntity.GetAsQueueItem());
                        }
                        return queueItems.ToArray();
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return GetQueue(top);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return GetQueue(top);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Looks up one queue item by path and returns null when no row matches.
        /// </summary>
        public static ClientCommon.QueueItem GetQueueItem(string path)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        QueueItemEntity queueItemEntity = queueItemDAO.Select(path);

                        if (queueItemEntity != null)
                        {
                            return queueItemEntity.GetAsQueueItem();
                        }

                        return null;
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return GetQueueItem(path);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return GetQueueItem(path);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Converts the item to its stored form first and returns the DAO's insert result.
        /// </summary>
        public static int InsertToQueue(ClientCommon.QueueItem queueItem)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return queueItemDAO.Insert(new QueueItemEntity(queueItem));
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return InsertToQueue(queueItem);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return InsertToQueue(queueItem);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Batch form that takes entities already in stored form; after a repair the whole batch is
        /// inserted again.
        /// </summary>
        public static int InsertToQueue(QueueItemEntity[] queueItems)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return queueItemDAO.Insert(queueItems);
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return InsertToQueue(queueItems);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return InsertToQueue(queueItems);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Writes only the item's status, found by its Id; the item's other fields are ignored.
        /// </summary>
        public static int UpdateQueue(ClientCommon.QueueItem queueItem)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return queueItemDAO.Update(queueItem.Status, queueItem.Id);
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return UpdateQueue(queueItem);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return UpdateQueue(queueItem);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Passes the status alone to the DAO, with no Id or path to narrow it.
        /// </summary>
        public static int UpdateQueue(ClientCommon.QueueItemStatus status)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return queueItemDAO.Update(status);
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return UpdateQueue(status);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return UpdateQueue(status);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Deletes by the item's Id; the overload below deletes by path.
        /// </summary>
        public static int DeleteFromQueue(ClientCommon.QueueItem queueItem)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return queueItemDAO.Delete(queueItem.Id);
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return DeleteFromQueue(queueItem);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return DeleteFromQueue(queueItem);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        public static int DeleteFromQueue(string path)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return queueItemDAO.Delete(path);
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return DeleteFromQueue(path);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return DeleteFromQueue(path);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }
        #endregion

        #region History
        /// <summary>
        /// Passes limit to the DAO query and converts each row to a HistoryItem.
        /// </summary>
        public static ClientCommon.HistoryItem[] GetHistory(int limit)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        List<ClientCommon.HistoryItem> historyItems = new List<ClientCommon.HistoryItem>();
                        foreach (HistoryItemEntity historyItemEntity in historyItemDAO.Select(limit))
                        {
                            historyItems.Add(historyItemEntity.GetAsHistoryItem());
                        }
                        return historyItems.ToArray();
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return GetHistory(limit);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return GetHistory(limit);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Converts the item to ticks and integer codes before inserting it.
        /// </summary>
        public static int InsertToHistory(ClientCommon.HistoryItem historyItem)
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        return historyItemDAO.Insert(new HistoryItemEntity(historyItem));
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return InsertToHistory(historyItem);
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                return InsertToHistory(historyItem);
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }
        #endregion

        /// <summary>
        /// A code-11 repair already leaves an empty store, so the delete is not retried. When the
        /// store is closed it is reopened first, as the other calls do.
        /// </summary>
        public static void DeleteAll()
        {
            Monitor.Enter(publicLock);
            try
            {
                if (isOpen)
                {
                    try
                    {
                        // Runs the delete script directly on the store instead of through a DAO.
                        briefcaseDatabase.ExecuteNonQuery(Properties.DatabaseResources.DeleteAllQuery);
                        return;
                    }
                    catch (PelridorSQLiteException exc)
                    {
                        if (exc.ErrorCode == 11)
                        {
                            repairDatabase();
                            return;
                        }
                        throw;
                    }
                }
                Open(workingDirectoryDB, userNameDB);
                DeleteAll();
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Reads the flag under the lock, so it is not read while Open, Close or a repair is
        /// partway through.
        /// </summary>
        public static bool IsOpen
        {
            get
            {
                Monitor.Enter(publicLock);
                try
                {
                    return isOpen;
                }
                finally
                {
                    Monitor.Exit(publicLock);
                }
            }
        }

        /// <summary>
        /// Lock and Unlock expose the same lock, letting a caller keep other threads out across
        /// several calls; each Lock needs a matching Unlock on the same thread.
        /// </summary>
        public static void Lock()
        {
            Monitor.Enter(publicLock);
        }

        public static void Unlock()
        {
            Monitor.Exit(publicLock);
        }

        /// <summary>
        /// Closes without checking isOpen; after this, any data call reopens the store.
        /// </summary>
        public static void Close()
        {
            Monitor.Enter(publicLock);
            try
            {
                briefcaseDatabase.Close();

                isOpen = false;
            }
            finally
            {
                Monitor.Exit(publicLock);
            }
        }

        /// <summary>
        /// Closes the store while ignoring errors, waits on the file through
        /// FileUtil.WaitFileWriteUnlock, deletes it and opens a new empty store. It is called with
        /// the lock held, both from Open and from the code-11 handlers.
        /// </summary>
        private static void repairDatabase() {
            nlogger.Error("repairDatabase");
            try
            {
                briefcaseDatabase.Close();
            }
            catch
            {
            }

            // isOpen is cleared before the delete, so if the delete or the reopen throws, the next
            // call tries to open again.
            isOpen = false;
            FileUtil.WaitFileWriteUnlock(databaseFilePath, 300000);
            File.Delete(databaseFilePath);
            // isRepairing stays set only for this Open and is cleared in finally even if the open
            // throws.
            isRepairing = true;
            try
            {
                Open(workingDirectoryDB, userNameDB);
            }
            finally
            {
                isRepairing = false;
            }
        }

        /// <summary>
        /// Drops both tables, ignoring errors such as a table that does not exist, then runs the
        /// initialize script and returns the same store object.
        /// </summary>
        private static SQLiteDatabase recreateDatabase(SQLiteDatabase sqliteDatabase, string databaseFilePath)
        {
            try
            {
                sqliteDatabase.ExecuteNonQuery("DROP TABLE BriefcaseHistory;");
            }
            catch { }
            try
            {
                sqliteDatabase.ExecuteNonQuery("DROP TABLE BriefcaseQueue;");
            }
            catch { }

            initializeDatabase(sqliteDatabase);

            return sqliteDatabase;
        }
    }
}
