/*
 * Keeps an in-memory map of the visible directories and files under one briefcase directory and
 * turns file system watcher events into Create, Update and Delete items in the briefcase database
 * queue. Start opens the database, configures the watcher and starts a worker thread running
 * doWork. The worker builds the map, then waits for the watcher handlers to append entries to the
 * shared changes list and signal fileWatcherEvent. Watcher handlers edit briefcaseTree and changes
 * only while holding the lock on the changes list. Each batch keeps only the last change per path,
 * and queued items are stamped ToSynchronize or Suspended from the enabled flag. Stop disposes the
 * watcher, aborts the worker and closes the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Pelridor.Client.ClientService.BriefcaseDB;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Threading;
using Pelridor.Common.Utils;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Provides mechanisms to synchronize briefcase.
    /// </summary>
    internal class BriefcaseManager
    {
        /// <summary>
        /// Kind of change recorded per file in the changes list; a rename is stored as a Created
        /// plus a Deleted entry, never as a kind of its own.
        /// </summary>
        private enum ChangeType
        {
            Created = 0x0000,
            Changed = 0x0001,
            Deleted = 0x0002
        }

        /// <summary>
        /// Kind of watcher notification passed to sync; unlike ChangeType it has Renamed, which
        /// rename expands into ChangeType entries.
        /// </summary>
        private enum EventType
        {
            Created = 0x0000,
            Changed = 0x0001,
            Deleted = 0x0002,
            Renamed = 0x0003
        }

        // Fields...
        private static BriefcaseManager instance;
        /// <summary>
        /// Runs doWork; created in Start, closed and set to null in Stop, and whether it exists and
        /// is open decides IsRunning.
        /// </summary>
        private ThreadWorker worker;
        /// <summary>
        /// Manual-reset signal that wakes the worker; handlers set it after every event and the
        /// worker resets it only once the changes list is drained, so it stays set while entries
        /// remain.
        /// </summary>
        private ManualResetEvent fileWatcherEvent;

        private string briefcaseDirectory;
        /// <summary>
        /// Maps each tracked, non-hidden directory to the non-hidden files seen in it; null means
        /// doWork must rebuild it before handling events.
        /// </summary>
        private Dictionary<string, List<string>> briefcaseTree;
        /// <summary>
        /// Pending file changes in arrival order; its monitor also serializes the watcher handlers,
        /// buildTree and the worker's snapshot and removal steps.
        /// </summary>
        private List<KeyValuePair<string, ChangeType>> changes;
        /// <summary>
        /// Maps a file path to the time until which its changes are dropped; keys match as exact,
        /// case-sensitive strings.
        /// </summary>
        private Dictionary<string, DateTime> ignored;
        private FileSystemWatcher fileSystemWatcher;

        /// <summary>
        /// Serializes Start, Stop, the enabled setter, DeleteDatabase and the date accessors; the
        /// worker thread never takes it.
        /// </summary>
        private object publicLock;

        /// <summary>
        /// Guards dateUpdated, which the worker sets after each batch while public callers read or
        /// overwrite it.
        /// </summary>
        private object dateUpdatedLock;
        private DateTime dateUpdated;

        /// <summary>
        /// Written under publicLock by Start and the setter but read by the worker without that
        /// lock, which is why doWork puts a memory barrier before each read.
        /// </summary>
        private bool isSynchronizationEnabled;

        /// <summary>
        /// When true, buildTree also enqueues a Create item for every visible file it finds.
        /// </summary>
        private bool isFirstRun;
        
        
        // Constructors...
        static BriefcaseManager()
        {
            instance = new BriefcaseManager();
        }

        private BriefcaseManager()
        {
            this.dateUpdated = DateTime.Now;

            this.publicLock = new object();
            this.dateUpdatedLock = new object();
        }
        
        
        // Methods...
        /// <summary>
        /// Określa czy podana ścieżka zawiera ustawiony atrybut Hidden.
        /// </summary>
        /// <param name="path">Sprawdzana ścieżka.</param>
        /// <returns>Wartość definiująca czy podana ścieżka zawiera ustawiony atrybut Hidden.</returns>
        private static bool? isPathHidden(string path)
        {
            // Stays null when GetAttributes throws, for example for a path that no longer exists
            // or cannot be read; every caller skips such a path instead of treating it as visible.
            bool? ret = null;

            try
            {
                ret = (File.GetAttributes(path) & FileAttributes.Hidden) == FileAttributes.Hidden;
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// Rebuilds briefcaseTree from scratch by walking the briefcase directory, holding the
        /// changes lock for the whole scan.
        /// </summary>
        private void buildTree(ITaskState taskState)
        {
            lock (this.changes)
            {
                // Events are enabled before the scan so changes made during it are not missed;
                // each handler takes the changes lock, so they wait here and are applied to the
                // finished tree.
                this.fileSystemWatcher.EnableRaisingEvents = true;

                this.briefcaseTree = new Dictionary<string, List<string>>();

                List<string> directories = new List<string>();

                try
                {
                    // If listing subdirectories fails, the list stays empty and only the root
                    // added below is scanned.
                    directories = new List<string>(Directory.GetDirectories(this.briefcaseDirectory, "*.*", SearchOption.AllDirectories)); // katalogi...
                }
                catch { }

                // The root goes first, so its entry exists before any subdirectory entry.
                directories.Insert(0, this.briefcaseDirectory);

                // Abort is checked once per directory, so Stop can end a long scan, leaving only a
                // partial tree.
                for (int j = 0; !taskState.IsAborted && j < directories.Count; j++) // Przeiteruj po każdym katalogu...
                {
                    string directory = directories[j];

                    // Each directory is judged by its own Hidden attribute only; a hidden or
                    // unreadable directory gets no entry, so later file events inside it are
                    // dropped by addFileChange.
                    bool? isDirectoryHidden = BriefcaseManager.isPathHidden(directory);

                    if (isDirectoryHidden != null && isDirectoryHidden.Value == false)
                    {
                        List<string> files = new List<string>();

                        try
                        {
                            // A failed file listing leaves the directory tracked with no files.
                            files = new List<string>(Directory.GetFiles(directory, "*.*", SearchOption.TopDirectoryOnly)); // pliki...
                        }
                        catch { }

                        this.briefcaseTree.Add(directory, new List<string>());

                        foreach (string file in files) // Przeiteruj po każdym pliku...
                        {
                            bool? isFileHidden = BriefcaseManager.isPathHidden(file);

                            if (isFileHidden != null && isFileHidden.Value == false)
                            {
                                this.briefcaseTree[directory].Add(file);

                                // On a first run every visible file is queued directly as a Create
                                // item, bypassing the changes list and the ignore map.
                                if (this.isFirstRun)
                                {
                                    BriefcaseDatabase.InsertToQueue(new QueueItem(file,
                                        DateTime.Now, QueueItemOperationType.Create, this.isSynchronizationEnabled ?
                                        QueueItemStatus.ToSynchronize : QueueItemStatus.Suspended));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the entry for directoryPath and for every tracked directory beneath it and
        /// returns all files those entries held; keys are collected first because the dictionary
        /// cannot be changed while it is enumerated.
        /// </summary>
        private string[] removeDirectoryTree(string directoryPath)
        {
            // Skasuj drzewo podanego katalogu...
            List<string> ret = new List<string>();

            List<string> directories = new List<string>();

            // The trailing separator keeps siblings out: removing C:\B\Docs matches C:\B\Docs\Old
            // but not C:\B\Docs2.
            string directoryPrefix = directoryPath + Path.DirectorySeparatorChar;

            foreach (KeyValuePair<string, List<string>> entry in this.briefcaseTree)
            {
                // Comparison is ordinal, so keys that differ only in letter case are not treated
                // as the same path.
                if (entry.Key == directoryPath || entry.Key.StartsWith(directoryPrefix, StringComparison.Ordinal)) // Przejrzyj drzewo...
                {
                    directories.Add(entry.Key);
                }
            }

            foreach (string directory in directories)
            {
                foreach (string file in this.briefcaseTree[directory])
                {
                    ret.Add(file);
                }

                this.briefcaseTree.Remove(directory);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Returns true while the current time is before the path's stored expiry; once it has
        /// passed the entry is removed, so each AddIgnored call suppresses changes only for a
        /// limited window.
        /// </summary>
        private bool isIgnored(string filePath)
        {
            lock (this.ignored)
            {
                bool ret = false;

                if (this.ignored.ContainsKey(filePath))
                {
                    if (DateTime.Now < this.ignored[filePath])
                    {
                        ret = true;
                    }
                    else
                    {
                        this.ignored.Remove(filePath);
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Applies one file event to briefcaseTree and appends at most one entry to changes; the
        /// tree is updated even for an ignored path, only its change entry is suppressed.
        /// </summary>
        private void addFileChange(string filePath, ChangeType changeType)
        {
            if (changeType == ChangeType.Created || changeType == ChangeType.Changed)
            {
                // A file that can no longer be read, such as one deleted right after being
                // created, yields null and is skipped entirely.
                bool? isFileHidden = BriefcaseManager.isPathHidden(filePath);

                if (isFileHidden != null)
                {
                    string directoryPath = Path.GetDirectoryName(filePath);

                    // Files whose parent directory is not tracked, because it is hidden or was
                    // never seen, are skipped.
                    if (this.briefcaseTree.ContainsKey(directoryPath))
                    {
                        if (changeType == ChangeType.Created)
                        {
                            if (isFileHidden.Value == false)
                            {
                                this.briefcaseTree[directoryPath].Add(filePath);

                                if (!isIgnored(filePath))
                                {
                                    this.changes.Add(new KeyValuePair<string, ChangeType>(filePath, ChangeType.Created));
                                }
                            }
                        }
                        else
                        {
                            if (isFileHidden.Value == false)
                            {
                                // A Changed event for a file not yet in the tree is recorded as
                                // Created, so the queue gets a Create rather than an Update for a
                                // file it has not seen.
                                if (this.briefcaseTree[directoryPath].Contains(filePath))
                                {
                                    if (!isIgnored(filePath))
                                    {
                                        this.changes.Add(new KeyValuePair<string, ChangeType>(filePath, ChangeType.Changed));
                                    }
                                }
                                else
                                {
                                    this.briefcaseTree[directoryPath].Add(filePath);

                                    if (!isIgnored(filePath))
                                    {
                                        this.changes.Add(new KeyValuePair<string, ChangeType>(filePath, ChangeType.Created));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A deleted path cannot be inspected on disk, so membership in the tree decides
                // whether a Deleted entry is made; untracked or hidden files produce none.
                string directoryPath = Path.GetDirectoryName(filePath);

                if (this.briefcaseTree.ContainsKey(directoryPath))
                {
                    if (this.briefcaseTree[directoryPath].Contains(filePath))
                    {
                        if (!isIgnored(filePath))
                        {
                            this.changes.Add(new KeyValuePair<string, ChangeType>(filePath, ChangeType.Deleted));
                        }

                        this.briefcaseTree[directoryPath].Remove(filePath);
                    }
                }
            }
        }

        /// <summary>
        /// For Created or Changed it rescans the directory and all its subdirectories and reports
        /// Created for each visible file not yet tracked; for Deleted it drops the whole subtree.
        /// Entries are returned rather than appended so rename can choose the order they land in
        /// changes.
        /// </summary>
        private List<KeyValuePair<string, ChangeType>> addDirectoryChange(string directoryPath, ChangeType changeType)
        {
            // Dodaj (zaktualizuj) lub usuń stan katalogu...
            List<KeyValuePair<string, ChangeType>> ret = new List<KeyValuePair<string, ChangeType>>();

            if (changeType == ChangeType.Created || changeType == ChangeType.Changed)
            {
                bool? isDirectoryHidden = BriefcaseManager.isPathHidden(directoryPath);

                if (isDirectoryHidden != null && isDirectoryHidden.Value == false)
                {
                    List<string> directories = new List<string>();

                    if (!this.briefcaseTree.ContainsKey(directoryPath))
                    {
                        this.briefcaseTree.Add(directoryPath, new List<string>());
                    }

                    try
                    {
                        directories = new List<string>(Directory.GetDirectories(directoryPath, "*.*", SearchOption.AllDirectories)); // katalogi...
                    }
                    catch { }

                    // The directory itself goes first, so its entry exists before any of its
                    // subdirectories.
                    directories.Insert(0, directoryPath);

                    for (int j = 0; j < directories.Count; j++) // Przeiteruj po każdym katalogu...
                    {
                        string directory = directories[j];

                        isDirectoryHidden = BriefcaseManager.isPathHidden(directory);

                        if (isDirectoryHidden != null && isDirectoryHidden.Value == false)
                        {
                            List<string> files = new List<string>();

                            try
                            {
                                files = new List<string>(Directory.GetFiles(directory, "*.*", SearchOption.TopDirectoryOnly)); // pliki...
                            }
                            catch { }

                            if (!this.briefcaseTree.ContainsKey(directory))
                            {
                                this.briefcaseTree.Add(directory, new List<string>());
                            }

                            foreach (string file in files) // Przeiteruj po każdym pliku...
                            {
                                bool? isFileHidden = BriefcaseManager.isPathHidden(file);

                                if (isFileHidden != null && isFileHidden.Value == false)
                                {
                                    // Already tracked files are skipped, so a Changed event on a
                                    // directory reports only files new to the tree, never
                                    // modifications.
                                    if (!this.briefcaseTree[directory].Contains(file))
                                    {
                                        this.briefcaseTree[directory].Add(file);

                                        if (!isIgnored(file))
                                        {
                                            ret.Add(new KeyValuePair<string, ChangeType>(
                                                file, ChangeType.Created));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Ignored files are still removed from the tree; they only produce no Deleted
                // entry.
                foreach (string file in removeDirectoryTree(directoryPath)) // Usuń drzewo...
                {
                    if (!isIgnored(file))
                    {
                        ret.Add(new KeyValuePair<string, ChangeType>(
                            file, ChangeType.Deleted));
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the disk to tell a new directory from a new file; a path already gone by now is
        /// handled as a file and then skipped in addFileChange.
        /// </summary>
        private void create(string fullPath)
        {
            if (Directory.Exists(fullPath))
            {
                this.changes.AddRange(addDirectoryChange(fullPath, ChangeType.Created));
            }
            else
            {
                addFileChange(fullPath, ChangeType.Created);
            }
        }

        private void change(string fullPath)
        {
            if (Directory.Exists(fullPath))
            {
                this.changes.AddRange(addDirectoryChange(fullPath, ChangeType.Changed));
            }
            else
            {
                addFileChange(fullPath, ChangeType.Changed);
            }
        }

        /// <summary>
        /// Checks the tree instead of the disk, since a deleted directory no longer exists; only
        /// tracked directories take the subtree path.
        /// </summary>
        private void delete(string fullPath)
        {
            if (this.briefcaseTree.ContainsKey(fullPath))
            {
                this.changes.AddRange(addDirectoryChange(fullPath, ChangeType.Deleted));
            }
            else
            {
                addFileChange(fullPath, ChangeType.Deleted);
            }
        }

        private void rename(string fullPath)
        {
            // Receives old and new paths joined by a newline from the Renamed handler, so the
            // split relies on neither path containing a newline.
            string[] paths = fullPath.Split('\n');

            string oldFullPath = paths[0];
            string newFullPath = paths[1];

            if (Directory.Exists(newFullPath))
            {
                // The old subtree is removed first so the rescan of the new name works on a tree
                // without the old entries, yet its Deleted entries are appended last: renaming
                // folder A to B holding x gives Created B\x, then Deleted A\x.
                List<KeyValuePair<string, ChangeType>> directoryRemovedEvents = addDirectoryChange(oldFullPath, ChangeType.Deleted);
                this.changes.AddRange(addDirectoryChange(newFullPath, ChangeType.Changed));
                this.changes.AddRange(directoryRemovedEvents);
            }
            else
            {
                // A renamed file becomes a Created for the new path followed by a Deleted for the
                // old one.
                addFileChange(newFullPath, ChangeType.Created);
                addFileChange(oldFullPath, ChangeType.Deleted);
            }
        }

        /// <summary>
        /// Dispatches an event kind to its handler; its only callers are the watcher handlers,
        /// which hold the changes lock.
        /// </summary>
        private void sync(string fullPath, EventType eventType)
        {
            switch (eventType)
            {
                case EventType.Created: this.create(fullPath); break;
                case EventType.Changed: this.change(fullPath); break;
                case EventType.Deleted: this.delete(fullPath); break;
                case EventType.Renamed: this.rename(fullPath); break;
                default: break;
            }
        }

        /// <summary>
        /// Each handler applies the event and signals the worker inside the changes lock, so tree
        /// edits and appends never interleave with buildTree or the worker's snapshot.
        /// </summary>
        private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            lock (this.changes)
            {
                this.sync(e.FullPath, EventType.Created);
                this.fileWatcherEvent.Set();
            }
        }

        private void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            lock (this.changes)
            {
                this.sync(e.FullPath, EventType.Changed);
                this.fileWatcherEvent.Set();
            }
        }

        private void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            lock (this.changes)
            {
                // Both paths travel through sync as one string; rename splits them again.
                this.sync(string.Format("{0}\n{1}", e.OldFullPath, e.FullPath), EventType.Renamed);
                this.fileWatcherEvent.Set();
            }
        }

        private void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            lock (this.changes)
            {
                this.sync(e.FullPath, EventType.Deleted);
                this.fileWatcherEvent.Set();
            }
        }
        
        /// <summary>
        /// Worker loop: builds the tree when it is null, waits for a change signal or abort, turns
        /// a snapshot of pending changes into one queue batch, removes the snapshot from the list
        /// and stamps dateUpdated.
        /// </summary>
        private void doWork(ITaskState taskState, object[] parameters)
        {
            WaitHandle[] waitHandles = new List<WaitHandle>()
            {
                this.fileWatcherEvent,
                taskState.GetAbortedEvent()
            }.ToArray();
            
            // Clearing the tree forces buildTree on the first pass of the loop.
            this.briefcaseTree = null;

            while (!taskState.IsAborted)
            {
                if (this.briefcaseTree == null)
                {
                    this.buildTree(taskState);
                }

                // fileWatcherEvent is manual-reset, so this returns at once while earlier entries
                // remain unprocessed.
                WaitHandle.WaitAny(waitHandles);

                if (!taskState.IsAborted)
                {
                    List<KeyValuePair<string, ChangeType>> changeMap = new List<KeyValuePair<string, ChangeType>>();            

                    // Entries are copied under the lock so handlers can keep appending while the
                    // database is written without it.
                    lock (this.changes)
                    {
                        foreach (KeyValuePair<string, ChangeType> change in this.changes)
                        {
                            changeMap.Add(change);
                        }
                    }

                    // Mapuj listę zmian tak aby w obrębie jednego pliku odnotować tylko ostatni
                    // stan zmiany...
                    Dictionary<string, QueueItemEntity> queueItems = new Dictionary<string, QueueItemEntity>();

                    Thread.MemoryBarrier();
                    // The flag is read once per batch so every item in this batch gets the same
                    // status.
                    bool isBatchSynchronizationEnabled = this.isSynchronizationEnabled;

                    foreach (KeyValuePair<string, ChangeType> changeEntry in changeMap)
                    {
                        string file = changeEntry.Key;

                        QueueItemOperationType operationType;

                        switch (changeEntry.Value)
                        {
                            case ChangeType.Created: operationType = QueueItemOperationType.Create; break;
                            case ChangeType.Changed: operationType = QueueItemOperationType.Update; break;
                            default: operationType = QueueItemOperationType.Delete; break;
                        }

                        BriefcaseDatabase.DeleteFromQueue(file);
                        
                        QueueItemStatus queueItemStatus;
                            
                        if (isBatchSynchronizationEnabled)
                        {
                            queueItemStatus = QueueItemStatus.ToSynchronize;
                        }
                        else
                        {
                            queueItemStatus = QueueItemStatus.Suspended;
                        }
                        
                        QueueItemEntity queueItemEntity = new QueueItemEntity(
                        new QueueItem(file, DateTime.Now, operationType, queueItemStatus));

                        // Remove then Add keeps only the last change per path; for example Created
                        // then Changed for one file ends as a single Update, and Created then
                        // Deleted as a single Delete.
                        queueItems.Remove(queueItemEntity.File);
                        queueItems.Add(queueItemEntity.File, queueItemEntity);
                    }

                    try
                    {
                        // The insert and status recheck run under the database lock, with Unlock
                        // in finally so it runs even if the insert throws.
                        BriefcaseDatabase.Lock();
                        
                        QueueItemEntity[] queueEntities = new QueueItemEntity[queueItems.Count];
                        
                        queueItems.Values.CopyTo(queueEntities, 0);
                        
                        BriefcaseDatabase.InsertToQueue(queueEntities);

                        // If the enabled state changed while the batch was built, the queue is
                        // brought to the current state so the new items match it.
                        Thread.MemoryBarrier();
                        bool isCurrentSynchronizationEnabled = this.isSynchronizationEnabled;

                        if (isCurrentSynchronizationEnabled != isBatchSynchronizationEnabled)
                        {
                            BriefcaseDatabase.UpdateQueue(isCurrentSynchronizationEnabled ?
                                QueueItemStatus.ToSynchronize : QueueItemStatus.Suspended);
                        }
                    }
                    finally
                    {
                        BriefcaseDatabase.Unlock();
                    }

                    // Handlers only append and only this loop removes, so the snapshot is the
                    // front of the list; removing each pair by value drops one occurrence per
                    // call, which clears exactly those entries even when a pair repeats.
                    lock (this.changes)
                    {
                        foreach (KeyValuePair<string, ChangeType> change in changeMap)
                        {
                            this.changes.Remove(change);
                        }
                        
                        // The event is reset only if nothing new arrived during the write;
                        // otherwise it stays set and the loop runs again at once.
                        if (this.changes.Count <= 0)
                        {
                            this.fileWatcherEvent.Reset();
                        }
                    }

                    lock (this.dateUpdatedLock)
                    {
                        // Only dateUpdatedLock is taken here, not publicLock.
                        this.dateUpdated = DateTime.Now;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets singleton instance.
        /// </summary>
        public static BriefcaseManager Instance
        {
            get { return BriefcaseManager.instance; }
        }
        
        /// <summary>
        /// Starts briefcase synchronization.
        /// </summary>
        /// <param name="databaseWorkingDirectory">Database module working directory.</param>
        /// <param name="userName">User name.</param>
        /// <param name="briefcaseDirectory">Briefcase directory.</param>
        /// <param name="isSynchronizationEnabled">Value that defines wheter synchronization is enabled.</param>
        public void Start(string databaseWorkingDirectory, string userName, string briefcaseDirectory,
            bool isSynchronizationEnabled, bool isFirstRun)
        {
            lock (this.publicLock)
            {
                this.briefcaseDirectory = briefcaseDirectory;
                this.briefcaseTree = null;
                // The worker is created first but started only at the end, after the watcher,
                // lists and database are ready.
                this.worker = new ThreadWorker(new WorkerTask(
                    new WorkerTask.TargetProc(this.doWork), "BriefcaseManager"), BackupHelper.UserSettingsThreadPriority, true);
                this.fileWatcherEvent = new ManualResetEvent(false);
                this.changes = new List<KeyValuePair<string, ChangeType>>();
                this.ignored = new Dictionary<string, DateTime>();
                this.fileSystemWatcher = new FileSystemWatcher();
                // The database is opened before the watcher path is set, so the catch below must
                // close it again.
                BriefcaseDatabase.Open(databaseWorkingDirectory, userName);
                try
                {
                    // Setting Path throws for a directory that does not exist; the catch releases
                    // the watcher, worker, event and database before rethrowing.
                    this.fileSystemWatcher.Path = briefcaseDirectory;
                }
                catch
                {
                    this.fileSystemWatcher.Dispose();
                    this.worker.Close();
                    this.fileWatcherEvent.Close();
                    BriefcaseDatabase.Close();
                    throw;
                }
                this.fileSystemWatcher.IncludeSubdirectories = true;
                // A larger internal buffer holds more notifications before the watcher overflows.
                this.fileSystemWatcher.InternalBufferSize = Convert.ToInt32(8 * SizeUnit.MB);
                // Attribute changes are not watched, so toggling a file's Hidden attribute raises
                // no event on its own.
                this.fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite;
                this.fileSystemWatcher.Created += new FileSystemEventHandler(this.fileSystemWatcher_Created);
                this.fileSystemWatcher.Changed += new FileSystemEventHandler(this.fileSystemWatcher_Changed);
                this.fileSystemWatcher.Renamed += new RenamedEventHandler(this.fileSystemWatcher_Renamed);
                this.fileSystemWatcher.Deleted += new FileSystemEventHandler(this.fileSystemWatcher_Deleted);
                // Events stay off here; buildTree turns them on from the worker thread once it
                // holds the changes lock.
                this.fileSystemWatcher.EnableRaisingEvents = false;
                this.isSynchronizationEnabled = isSynchronizationEnabled;
                this.isFirstRun = isFirstRun;
                QueueItemStatus queueItemStatus;
                            
                if (isSynchronizationEnabled)
                {
                    queueItemStatus = QueueItemStatus.ToSynchronize;
                }
                else
                {
                    queueItemStatus = QueueItemStatus.Suspended;
                }
                        
                // Re-stamps the queue already in the database with the status matching the enabled
                // flag passed in.
                BriefcaseDatabase.UpdateQueue(queueItemStatus);
                this.dateUpdated = DateTime.Now;
                this.worker.Begin();
            }
        }
        
        /// <summary>
        /// Gets a value defining when briefcase tree was updated for the last time.
        /// </summary>
        /// <returns>Date and time.</returns>
        public DateTime GetDateUpdated()
        {
            // Takes publicLock before dateUpdatedLock, the same order as SetDateUpdated and the
            // enabled setter, so the nested locks are never taken in reverse.
            lock (this.publicLock)
            {
                lock (this.dateUpdatedLock)
                {
                    return this.dateUpdated;
                }
            }
        }
        
        /// <summary>
        /// Sets a value defining when briefcase tree was updated for the last time.
        /// </summary>
        /// <param name="value">Date and time.</param>
        public void SetDateUpdated(DateTime value)
        {
            lock (this.publicLock)
            {
                lock (this.dateUpdatedLock)
                {
                    this.dateUpdated = value;
                }
            }
        }
        
        /// <summary>
        /// Adds ignored path to briefcase.
        /// </summary>
        /// <param name="filePath">File path to ignore.</param>
        /// <param name="dateTime">Date and time after which change should be unignored.</param>
        public void AddIgnored(string filePath, DateTime dateTime)
        {
            // Locks only the ignore map, so it can run while handlers or the worker hold other
            // locks; a repeated path gets the new expiry.
            lock (this.ignored)
            {
                if (this.ignored.ContainsKey(filePath))
                {
                    this.ignored.Remove(filePath);
                }

                this.ignored.Add(filePath, dateTime); // Dodaj lub zaktualizuj datę ignorowania...
            }
        }
        
        /// <summary>
        /// Deletes all items in briefcase queue.
        /// </summary>
        public void DeleteDatabase()
        {
            lock (this.publicLock)
            {
                BriefcaseDatabase.DeleteAll();
            }
        }
        
        /// <summary>
        /// Sets a value defining whether synchronization is enabled.
        /// </summary>
        public bool IsSynchronizationEnabled
        {
            set
            {
                lock (this.publicLock)
                {
                    // Besides storing the flag, the setter re-stamps the whole queue and bumps
                    // dateUpdated; a batch the worker built with the old flag is corrected by the
                    // recheck in doWork.
                    this.isSynchronizationEnabled = value;
                    QueueItemStatus queueItemStatus;
                            
                    if (this.isSynchronizationEnabled)
                    {
                        queueItemStatus = QueueItemStatus.ToSynchronize;
                    }
                    else
                    {
                        queueItemStatus = QueueItemStatus.Suspended;
                    }
                    
                    BriefcaseDatabase.UpdateQueue(queueItemStatus);
                    
                    lock (this.dateUpdatedLock)
                    {
                        this.dateUpdated = DateTime.Now;
                    }
                }
            }
        }
        
        /// <summary>
        /// Stops briefcase synchronization.
        /// </summary>
        public void Stop()
        {
            lock (this.publicLock)
            {
                // The watcher is disabled and disposed first so no new events reach the handlers
                // while the worker and lists are torn down.
                this.fileSystemWatcher.EnableRaisingEvents = false;
                this.fileSystemWatcher.Dispose();
                
                if (this.worker.IsActive)
                {
                    this.worker.Abort();
                }

                this.worker.Close();
                this.fileWatcherEvent.Close();
                // All per-run objects are cleared, so IsRunning reports false afterwards and Start
                // must run again before the manager is used.
                this.briefcaseTree = null;
                this.worker = null;
                this.fileWatcherEvent = null;
                this.changes = null;
                this.fileSystemWatcher = null;
                this.ignored = null;
                BriefcaseDatabase.Close();
            }
        }
        
        /// <summary>
        /// Gets a value defining whether backup set thread is running.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                lock (this.publicLock)
                {
                    bool ret = false;
                    
                    // True only after Start and before Stop, while the worker reports IsOpen.
                    if (this.worker != null)
                    {
                        if (this.worker.IsOpen)
                        {
                            ret = true;
                        }
                    }
                    
                    return ret;
                }
            }
        }
    }
}
