using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data;
using System.Diagnostics;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Configuration;
using System.Runtime.Serialization;
using Microsoft.Win32;
using NLog;
using PelridorErrorType = Pelridor.Common.Diagnostics.ErrorType;
using Pelridor.Properties;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Functionality.Description;
using Pelridor.Client.Common.LogDB;
using Pelridor.Common.Win32;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.FileSystem;
using System.Collections.Concurrent;
using Pelridor.Common.Win32.Monitoring;
using System.IO;
using FileInfo = System.IO.FileInfo;

namespace Pelridor.Client.ClientService.Managers
{
    internal class BackupManager
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static lock taken only with Monitor.TryEnter in backupStart, so that two start requests
        /// arriving together cannot both pass the backupEvent check and both set it.
        /// </summary>
        private static object backupStartLock = new object();
        /// <summary>
        /// Starts unset. Because it is static it is shared by every BackupManager instance, not
        /// only the one in Instance, so only one job can run per process whichever instance starts
        /// it.
        /// </summary>
        private static ManualResetEvent backupEvent = new ManualResetEvent(false);
        /// <summary>
        /// Thread running BackupProc. ThreadHelper.StartThread fills it in backupStart together
        /// with threadExit, and both are cleared at the end of BackupProc and again when BackupStop
        /// returns.
        /// </summary>
        private System.Threading.Thread workerThread;
        /// <summary>
        /// Stop signal for the current job. The file loop in Backup, jobCallback, the upload,
        /// download and snapshot callbacks all poll it without blocking, and ParallelBackup
        /// receives it so the upload threads see the same signal.
        /// </summary>
        private System.Threading.ManualResetEvent threadExit = null;

        /// <summary>
        /// Public getter and setter over workerThread with no locking. A value set from outside is
        /// what backupStart and BackupStop will try to stop.
        /// </summary>
        public System.Threading.Thread WorkerThread
        {
            get { return workerThread; }
            set { workerThread = value; }
        }
        
        /// <summary>
        /// Public access to threadExit. BackupStop and backupStart use it together with
        /// WorkerThread when stopping a worker.
        /// </summary>
        public System.Threading.ManualResetEvent ThreadExit
        {
            get { return threadExit; }
            set { threadExit = value; }
        }

        /// <summary>
        /// Set by BackupSuspend(true) and read by UploadCallBack, which then returns Suspend to the
        /// uploader. backupStart and BackupStop both reset it, so a new or stopped job does not
        /// stay suspended.
        /// </summary>
        private System.Threading.ManualResetEvent threadSuspend;
        /// <summary>
        /// One job object is reused for every run. backupStart resets its fields in place instead
        /// of creating a new one, so anyone holding the object from BackupJob sees the current run
        /// or the latest one.
        /// </summary>
        private BackupJob backupJob;
        /// <summary>
        /// uploadStart holds DateTime ticks taken when Backup begins. UploadCallBack turns the
        /// elapsed ticks into whole seconds in uploadDuration and combines them with uploadSize and
        /// the idle time to compute speed.
        /// </summary>
        private long uploadStart;
        private long uploadDuration;
        private long uploadSize;
        /// <summary>
        /// Measures time left out of the transfer speed. It runs from the start of Backup through
        /// the exports and snapshot creation, and again while the job is Suspended.
        /// </summary>
        private Stopwatch idleTimer;
        /// <summary>
        /// Loaded once from configuration. It is decremented after each run that ends in Error with
        /// ShutdownAfterBackup set, and once it is zero or below a shutdown is scheduled even after
        /// a failed run.
        /// </summary>
        private int shutdownRetries;
        /// <summary>
        /// Serves both as the chunk size for the streamed copy in CopyFile and as the exclusive
        /// upper size bound for batching small files in checkGroup.
        /// </summary>
        const long COPY_BUFFER_SIZE = 102400;
        /// <summary>
        /// Copy of backupJob made by setLastBackupJob when a non-briefcase run ends or is stopped.
        /// Briefcase runs leave the previous copy in place.
        /// </summary>
        BackupJob lastBackupJob = null;
        /// <summary>
        /// When this is null, backupStart skips the hardware id comparison entirely and lets the
        /// run go on.
        /// </summary>
        private AccountInfo accountInfo;
        /// <summary>
        /// Number of 10000-file blocks already written to the progress log during the current
        /// upload loop. Backup resets it to 0 before each loop.
        /// </summary>
        private int sendingLogIndex;

        /// <summary>
        /// Returns the shared job object itself, so callers see its live updates rather than a
        /// snapshot.
        /// </summary>
        public BackupJob BackupJob
        {
            get { return backupJob; }
        }

        /// <summary>
        /// Built by the static field initialiser, so the constructor's configuration reads and its
        /// snapshot callback registration happen when the class is first used.
        /// </summary>
        private static readonly BackupManager instance = new BackupManager();
        public static BackupManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Account expiry in local time. It stays MaxValue until the first successful read, so a
        /// failed first read does not block backups.
        /// </summary>
        DateTime ExpirationDate = DateTime.MaxValue;
        /// <summary>
        /// Time of the last successful expiry read. Starting at MinValue makes the first
        /// backupStart read the expiry from the server.
        /// </summary>
        DateTime ExpirationDateCache = DateTime.MinValue;
        /// <summary>
        /// totalSize and currentFileSize feed the sent-bytes figure in UploadCallBack. backupStart
        /// sets both to 0 before each job.
        /// </summary>
        long totalSize = 0;
        long currentFileSize = 0;
        /// <summary>
        /// Counts briefcase runs since the last full rescan. It lives only in this object, so a
        /// restarted service starts counting from 0 again before the next rescan.
        /// </summary>
        int syncCounter = 0;

        /// <summary>
        /// Static list handed to ParallelBackup with each upload. Every constructor call replaces
        /// it.
        /// </summary>
        private static List<string> fileExtensionNonCompres = new List<string>();

        /// <summary>
        /// Output of the pre-backup script from the current run. BackupProc compares it with the
        /// exact text "OK\r\n" and records any other output as an error detail.
        /// </summary>
        private string PreScriptResult;
        private string PostScriptResult;

        /// <summary>
        /// Registers CreatingSnapshotCallBack with SnapshotManager, so snapshot progress is written
        /// into this instance's backupJob and snapshot creation can be cancelled through
        /// threadExit.
        /// </summary>
        public BackupManager()
        {
            SnapshotManager.Instance.CreatingSnapshotCallBack += CreatingSnapshotCallBack;
            threadSuspend = new System.Threading.ManualResetEvent(false);
            backupJob = new BackupJob();
            idleTimer = new Stopwatch();
            // int.Parse throws if the ShutdownRetries setting is missing or not a number. Since
            // Instance is built by a static initialiser, that failure surfaces as a type
            // initialisation error on first use of the class.
            string shutdownRetriesStr = ConfigurationManager.AppSettings["ShutdownRetries"];
            this.shutdownRetries = int.Parse(shutdownRetriesStr);

            // The constant is split on commas with String.Split, which keeps empty entries and any
            // spaces around the names as they are.
            fileExtensionNonCompres = new List<string>(Pelridor.Properties.GlobalConstants.fileextensionnoncompres.Split(','));
        }


        /// <summary>
        /// Starts the sets one after another on a new background thread and returns at once. As a
        /// background thread it does not keep the process alive if the service shuts down.
        /// </summary>
        public void BackupStart(BackupSet[] backupSets)
        {
            System.Threading.Thread proc = new System.Threading.Thread(backupStartThread);
            // Marking the thread as background lets the process end while sets are still waiting
            // in backupStartThread.
            proc.IsBackground = true;
            proc.Start(backupSets);
        }

        /// <summary>
        /// Scheduled starts run synchronously on the caller's thread. Manual starts wrap the set in
        /// a one-element array and go through backupStartThread, so they wait for a running job
        /// instead of being dropped.
        /// </summary>
        public void BackupStart(Guid backupSetId, bool scheduler)
        {
            BackupSet backupSet = SettingsManager.Instance.GetBackupSet(backupSetId);
            if (scheduler)
            {
                // Scheduled starts run on the caller's thread and are dropped by backupStart if a
                // job is already active.
                backupStart(backupSet, scheduler);
            }
            else
            {
                BackupSet[] backupSets = new BackupSet[] { backupSet };
                System.Threading.Thread proc = new System.Threading.Thread(backupStartThread);
                proc.IsBackground = true;
                proc.Start(backupSets);
            }
        }

        /// <summary>
        /// Same split as the id overload, but the given object is used directly, so the fields
        /// backupStart changes on it (LastRun, TryAgain, Active, LastBackupState) change on the
        /// caller's instance.
        /// </summary>
        public void BackupStart(BackupSet backupSet, bool scheduler)
        {
            if (scheduler)
            {
                backupStart(backupSet, scheduler);
            }
            else
            {
                BackupSet[] backupSets = new BackupSet[] { backupSet };
                System.Threading.Thread proc = new System.Threading.Thread(backupStartThread);
                proc.IsBackground = true;
                proc.Start(backupSets);
            }
        }

        /// <summary>
        /// Thread entry for manual starts. The argument must be a BackupSet[], or the cast throws
        /// on the new thread.
        /// </summary>
        private void backupStartThread(object backupSetsObject)
        {
            BackupSet[] backupSets = (BackupSet[])backupSetsObject;
            // Sets are started strictly in order. Suspended is not among the awaited states, so
            // with a suspended job the loop does not wait, and backupStart then drops the request
            // because backupEvent is still set.
            foreach (BackupSet backupSet in backupSets)
            {
                // Manual starts wait for any active job to finish, polling once a second, before
                // starting each set in turn.
                while (this.backupJob.State == BackupState.Comparing ||
                    this.backupJob.State == BackupState.FileCopying ||
                    this.backupJob.State == BackupState.Initializing ||
                    this.backupJob.State == BackupState.SnapshotCreating ||
                    this.backupJob.State == BackupState.Uploading)
                {
                    Thread.Sleep(1000);
                }
                backupStart(backupSet, false);
                // Pauses one second after each start before the next set's state check runs.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Shared start path for all overloads. It returns silently when the account is for another
        /// machine, expired beyond the grace day, or a job is already running, and otherwise resets
        /// the job and starts BackupProc on a new worker thread.
        /// </summary>
        private void backupStart(BackupSet backupSet, bool scheduler)
        {
            // Called before any repository or account access, as in the other repository-facing
            // methods of this class.
            Utils.RepositoryReady();
            
            // The expiration date is re-read from the server only when the cached copy is more
            // than a day old. The MinValue initial value forces a read on the first run.
            if (ExpirationDateCache.Subtract(DateTime.Now).TotalDays < -1)
            {
                // Example: with the cache time 25 hours old the difference is about -1.04 days, so
                // the read runs; at 23 hours old it is about -0.96 and the cached value is kept.
                try
                {
                    // The server returns UTC. It is converted to local time so the grace check
                    // below can compare it with DateTime.Now.
                    this.ExpirationDate = AccountManager.Instance.GetAccountExpirationDateUTC().ToLocalTime();
                    this.ExpirationDateCache = DateTime.Now;
                }
                catch (Exception err)
                {
                    // Failures are logged only while fewer than three HTTP errors have occurred in
                    // a row, which keeps the log quiet during long outages.
                    if (Net.HTTP.Client.HttpClientStatistics.ErrorsInARow < 3)
                    {
                        nlogger.ErrorException("backupStart", err);
                    }
                }
            }

            if (this.accountInfo != null)
            {
                // If the account belongs to a different machine, the backup does not run. The
                // default hardware id counts as a match.
                if (!this.accountInfo.Host.HardwareId.Value.Equals(Net.Repository.HardwareId.DefaultValue.Value) && !this.accountInfo.Host.HardwareId.Value.Equals(Net.Repository.HardwareId.CurrentMachine.Value))
                {
                    // Returning here leaves both backupJob and the set untouched, so no state
                    // change or log entry records the skipped run.
                    return;
                }
            }

            // Backups stop only when the account expired more than one day ago, which leaves a
            // one-day grace period.
            if (this.ExpirationDate.Subtract(DateTime.Now).TotalDays < -1)
            {
                // Example: with expiry at noon yesterday, at noon today the difference is exactly
                // -1.0 days, which is not below -1, so the run proceeds; a minute later it is
                // skipped.
                return;
            }

            // TryEnter does not block. A second caller that finds the lock held returns without
            // starting anything.
            if (Monitor.TryEnter(backupStartLock))
            {
                try
                {
                    // backupEvent stays set for the whole life of a job, from here until
                    // BackupProc ends. A start request that arrives while a job is running is
                    // dropped.
                    if (!backupEvent.WaitOne(0, false))
                    {
                        bool success = false;

                        // The event is set before any of the setup below, so a request arriving
                        // during setup is dropped, and the finally below clears it again if setup
                        // fails.
                        backupEvent.Set();

                        // A briefcase set whose local folder no longer exists is marked inactive,
                        // which makes RequireByScheduler return false for it later. The job itself
                        // still starts this time.
                        if (!string.IsNullOrEmpty(backupSet.BriefcasePath) && !Directory.Exists(backupSet.BriefcasePath))
                        {
                            backupSet.Active = false;
                        }

                        try
                        {
                            // If a previous worker's thread and exit signal are still recorded,
                            // that worker is stopped before the shared job object is reset for the
                            // new run.
                            if (this.workerThread != null && this.threadExit != null)
                            {
                                ThreadHelper.StopThread(this.workerThread, this.threadExit);
                            }

                            // Clears any leftover suspend request so the new job uploads from the
                            // start.
                            this.threadSuspend.Reset();
                            // All counters and flags are reset one by one on the shared job
                            // object. A reader polling it during this block can see a mix of old
                            // and new values.
                            this.backupJob.JobFinished = false;
                            this.backupJob.Aborted = false;
                            this.backupJob.BackupName = backupSet.Name;
                            this.backupJob.BackupSetId = backupSet.Id;
                            this.backupJob.State = BackupState.Initializing;
                            this.backupJob.Progress = 0;
                            this.BackupJob.DuplicatesSize = 0;
                            this.backupJob.FileProgress = 0;
                            this.backupJob.File = "";
                            this.backupJob.Error = null;
                            this.backupJob.SendFilesCount = 0;
                            this.backupJob.SendFilesSize = 0;
                            this.backupJob.DuplicatesCount = 0;
                            this.backupJob.PlannedSendFilesCount = 0;
                            this.backupJob.TransferSpeed = 0;
                            // DbBackup depends only on whether an MSSQL server is configured, not
                            // on BackupSetBackupType.
                            this.backupJob.DbBackup = backupSet.MssqlBackup_Server != null;
                            this.backupJob.IsBriefcase = !String.IsNullOrEmpty(backupSet.BriefcasePath);
                            this.backupJob.SendDataSize = 0;
                            // A fresh LogEntry gives this run its own details list. BackupProc,
                            // Backup, the snapshot step and logBackupSumary all append to it.
                            this.backupJob.LogEntry = new LogEntry();
                            this.backupJob.FileToSend = 0;
                            this.backupJob.DataToSend = 0;

                            // LastRun and LastManualRun feed IsInterrupted, which compares the
                            // later of the two with LastCompletedRun.
                            if (scheduler)
                            {
                                backupSet.LastRun = DateTime.Now;
                            }
                            else
                            {
                                backupSet.LastManualRun = DateTime.Now;
                            }

                            // TryAgain is switched on at each start. BackupStop, certain errors in
                            // BackupProc and aborted runs switch it off again.
                            if (backupSet.TryAgain == false)
                            {
                                backupSet.TryAgain = true;
                            }

                            // Overwrites any Aborted or Error state from the last run.
                            // IsInterrupted would otherwise report the set as not interrupted even
                            // if this run never completes.
                            backupSet.LastBackupState = BackupState.Initializing;
                            backupSet.IsDisconnected = false;

                            // Sets without a name are not written back to settings here, and
                            // BackupProc uses a fixed project name for them in its start log
                            // entries.
                            if (backupSet.Name != null)
                            {
                                SettingsManager.Instance.UpdateBackupSet(backupSet, false);
                            }

                            // Both counters are cleared before the worker starts, so
                            // UploadCallBack starts from zero for the new run.
                            currentFileSize = 0;
                            totalSize = 0;
                            // StartThread fills workerThread and threadExit and runs BackupProc
                            // with the set as its argument.
                            ThreadHelper.StartThread(out this.workerThread, out this.threadExit, BackupProc, backupSet);

                            success = true;
                        }
                        finally
                        {
                            // If setup throws before the worker starts, the event is cleared so
                            // later starts are not blocked for good.
                            if (!success)
                            {
                                backupEvent.Reset();
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(backupStartLock);
                }
            }
        }

        /// <summary>
        /// Requests an abort and then waits until the worker has fully finished. Any exception on
        /// the way is logged, not thrown.
        /// </summary>
        public void BackupStop()
        {
            try
            {
                // Clearing the suspend signal stops UploadCallBack from returning Suspend once the
                // stop is under way.
                threadSuspend.Reset();
                // Aborted is set before the thread is signalled. The file loop, CopyFile and
                // logBackupSumary check this flag, so they see the abort even before threadExit is
                // raised.
                this.backupJob.Aborted = true;
                this.backupJob.State = BackupState.Aborted;

                // The set of the running job is looked up by id. Once it has a completed run,
                // TryAgain false makes IsInterrupted report it as not interrupted, so a user stop
                // does not count as an unfinished run.
                BackupSet backupSet = SettingsManager.Instance.GetBackupSet(this.backupJob.BackupSetId);
                if (backupSet != null)
                {
                    backupSet.TryAgain = false;
                }

                // With no recorded worker, for example after it already finished, the stop call is
                // skipped but the wait below still runs.
                if (this.workerThread != null && this.threadExit != null)
                {
                    ThreadHelper.StopThread(this.workerThread, this.threadExit);
                }

                // Blocks until BackupProc's final finally block resets backupEvent. Returns only
                // after the worker has fully cleaned up.
                do
                {
                    // The check comes after the sleep, so BackupStop always waits at least one
                    // second, even when no job is running.
                    Thread.Sleep(1000);
                }
                while (backupEvent.WaitOne(0, false));

                // These resets run after the worker has ended. The final state after a stop is
                // NotRunning, while the Aborted outcome remains in the log and in the state saved
                // on the set by SaveBackupState.
                this.backupJob.State = BackupState.NotRunning;
                this.backupJob.Progress = 0;
                this.BackupJob.DuplicatesSize = 0;
                this.backupJob.FileProgress = 0;

                workerThread = null;
                threadExit = null;
                // BackupProc has already called setLastBackupJob in its last finally. Calling it
                // again here replaces that copy with one taken after the resets above.
                setLastBackupJob();
            }
            catch (Exception err)
            {
                // Every failure in the stop sequence, including from GetBackupSet or StopThread,
                // ends up only in the log.
                nlogger.ErrorException(err.Message, err);
            }
        }
        
        /// <summary>
        /// Changes the visible state at once, but the upload threads act only at their next
        /// UploadCallBack. Resuming always sets Uploading, whatever phase the job was in before.
        /// </summary>
        public void BackupSuspend(bool suspend)
        {
            if (suspend)
            {
                this.backupJob.State = BackupState.Suspended;
            }
            else
            {
                this.backupJob.State = BackupState.Uploading;
            }
            if (suspend)
            {
                threadSuspend.Set();
            }
            else
            {
                threadSuspend.Reset();
            }
        }

        public void StateRefresh()
        {
            // Cycles the state through other values and back, which re-raises state-change
            // notifications without changing the final state.
            BackupState backupState = backupJob.State;
            backupJob.State = BackupState.Initializing;
            backupJob.State = BackupState.NotRunning;
            backupJob.State = backupState;
        }

        /// <summary>
        /// Returns the newest version of each file for a host, optionally limited to one project
        /// and to versions up to timeLine. Each result pairs the project name and path with the
        /// last element of the file's Versions array.
        /// </summary>
        public ClientFileInfo[] GetAllFiles(Host host, string projectName, DateTime? timeLine)
        {
            List<ClientFileInfo> clientFileInfos = new List<ClientFileInfo>();

            Utils.RepositoryReady();
            // The longer timeout is stored in a static setting on RemoteRepository. It applies to
            // any repository call made meanwhile until it is restored to DefaultResponseTimeout.
            RemoteRepository.ResponseTimeout = int.Parse(ConfigurationManager.AppSettings["RepositoryResponseTimeoutHigh"]);

            List<IFileInfo> fileInfos;

            // The fast path lists all hosts' latest versions in one call. If it fails, the code
            // falls through to the per-range query below.
            if (!timeLine.HasValue && projectName == null)
            {
                try
                {
                    fileInfos = new List<IFileInfo>(RemoteRepository.GetLatestVersionsList(host, Cache.Value, CurrentSession.Value));

                    foreach (IFileInfo fileInfo in fileInfos)
                    {
                        // The last entry in Versions is taken as the newest version.
                        IVersionInfo versionInfo = fileInfo.Versions[fileInfo.Versions.Length - 1];
                        clientFileInfos.Add(new ClientFileInfo(versionInfo.ProjectName, fileInfo.Path, versionInfo as VersionInfo));
                    }

                    // The default timeout is restored here only on success. If the fast call
                    // fails, the catch swallows it, and the path below sets the long timeout again
                    // and restores it in its own finally.
                    RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
                    return clientFileInfos.ToArray();
                }
                catch { }
            }

            Utils.RepositoryReady();

            try
            {
                if (!timeLine.HasValue)
                {
                    // IsHostIncluded chooses between one listing for the whole project and one
                    // listing per versions range. Per-range results are passed through
                    // RepositoryHelper.RemoveOldVersions before use.
                    if (Cache.Value.IsHostIncluded(host))
                    {
                        fileInfos = new List<IFileInfo>(RemoteRepository.GetLatestVersionsList(host, projectName, VersionsRange.DefaultValue, Cache.Value, CurrentSession.Value));
                    }
                    else
                    {
                        fileInfos = new List<IFileInfo>();
                        // DateTime.MaxValue is passed as the time bound when no timeLine was
                        // given.
                        VersionsRange[] versionsRanges = RemoteRepository.GetVersionsRanges(host, projectName, DateTime.MaxValue, CurrentSession.Value);

                        foreach (VersionsRange versionRange in versionsRanges)
                        {
                            fileInfos.AddRange(RemoteRepository.GetLatestVersionsList(host, projectName, DateTime.MaxValue, versionRange, CurrentSession.Value));
                        }

                        fileInfos = RepositoryHelper.RemoveOldVersions(fileInfos.ToArray());
                    }
                }
                else
                {
                    fileInfos = new List<IFileInfo>();
                    // With a timeLine, the per-range path is always used with that time as the
                    // bound, regardless of IsHostIncluded.
                    VersionsRange[] versionsRanges = RemoteRepository.GetVersionsRanges(host, projectName, timeLine.Value, CurrentSession.Value);

                    foreach (VersionsRange versionRange in versionsRanges)
                    {
                        fileInfos.AddRange(RemoteRepository.GetLatestVersionsList(host, projectName, timeLine.Value, versionRange, CurrentSession.Value));
                    }

                    fileInfos = RepositoryHelper.RemoveOldVersions(fileInfos.ToArray());
                }
            }
            finally
            {
                RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
            }

            // A file whose Versions array is empty would give index -1 here and throw
            // IndexOutOfRangeException.
            foreach (IFileInfo fileInfo in fileInfos)
            {
                IVersionInfo versionInfo = fileInfo.Versions[fileInfo.Versions.Length - 1];
                clientFileInfos.Add(new ClientFileInfo(versionInfo.ProjectName, fileInfo.Path, versionInfo as VersionInfo));
            }

            return clientFileInfos.ToArray();
        }

        /// <summary>
        /// Passing a null project name lets the single-call fast path run when timeLine is also
        /// null.
        /// </summary>
        public ClientFileInfo[] GetAllFiles(Host host, DateTime? timeLine)
        {
            return GetAllFiles(host, null, timeLine);
        }

        /// <summary>
        /// Any failure reading the settings yields an empty array, so callers cannot tell an error
        /// from a machine without sets.
        /// </summary>
        public BackupSet[] GetBackupSets()
        {
            try
            {
                return SettingsManager.Instance.GetBackupSets().ToArray();
            }
            catch (Exception ex)
            {
                return new List<BackupSet>().ToArray();
            }
            finally
            {
                RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
            }
        }

        /// <summary>
        /// Decides whether a set's last run started but did not finish. The checks run in a fixed
        /// order and the first that matches decides the result.
        /// </summary>
        public bool IsInterrupted(BackupSet backupSet)
        {
            // A disconnected set counts as interrupted before any other check, even if its last
            // state was Aborted or Error.
            if (backupSet.IsDisconnected)
            {
                return true;
            }

            // Sets whose last run was aborted or failed are reported as not interrupted, whatever
            // their run times say.
            if (backupSet.LastBackupState == BackupState.Aborted || backupSet.LastBackupState == BackupState.Error)
            {
                return false;
            }

            // A set that has never run is not interrupted. One that has run but never completed
            // is.
            if (backupSet.LastRun == null && backupSet.LastManualRun == null)
            {
                return false;
            }

            if (backupSet.LastCompletedRun == null)
            {
                return true;
            }

            // With TryAgain off, a set that has completed at least once is not reported as
            // interrupted.
            if (backupSet.TryAgain == false)
            {
                return false;
            }

            // Whichever is later of the scheduled and manual start is compared with the last
            // completion. A start after the last completion means the run did not finish.
            if (backupSet.LastRun != null && backupSet.LastManualRun != null)
            {
                // Example: LastRun 10:00, LastManualRun 09:00, LastCompletedRun 09:30 gives true,
                // because the later start, 10:00, is after the completion; with the completion at
                // 10:30 the method falls through to false.
                if (backupSet.LastRun > backupSet.LastManualRun)
                {
                    if (backupSet.LastRun > backupSet.LastCompletedRun)
                    {
                        return true;
                    }
                }
                else
                {
                    if (backupSet.LastManualRun > backupSet.LastCompletedRun)
                    {
                        return true;
                    }
                }
            }

            // Example: only LastRun set, at 08:00, with LastCompletedRun 07:00 gives true; with
            // LastCompletedRun 08:30 it gives false.
            if (backupSet.LastRun != null && backupSet.LastManualRun == null)
            {
                if (backupSet.LastRun > backupSet.LastCompletedRun)
                {
                    return true;
                }
            }

            if (backupSet.LastRun == null && backupSet.LastManualRun != null)
            {
                if (backupSet.LastManualRun > backupSet.LastCompletedRun)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True once the planned time has come for an active set. There is no upper bound, so a run
        /// planned long ago still returns true, and briefcase sets are not excluded here.
        /// </summary>
        public bool RequireByScheduler(BackupSet backupSet)
        {
            if (!backupSet.Active)
            {
                return false;
            }

            if (backupSet.NextPlannedRun == null)
            {
                return false;
            }

            return DateTime.Now >= backupSet.NextPlannedRun.Value;
        }

        /// <summary>
        /// Returns null when no active non-briefcase set has a planned run. The chosen time may
        /// still be in the future; this only picks the earliest.
        /// </summary>
        public BackupSet GetFirstToRunBackupSet()
        {
            BackupSet outputBackupSet = null;

            foreach (BackupSet backupSet in GetBackupSets())
            {
                // Briefcase sets are excluded. Of the remaining active sets, the one with the
                // earliest planned run wins, and on a tie the first one listed is kept.
                if (String.IsNullOrEmpty(backupSet.BriefcasePath) && backupSet.Active)
                {
                    if (backupSet.NextPlannedRun != null)
                    {
                        if (outputBackupSet == null)
                        {
                            outputBackupSet = backupSet;
                        }
                        else
                        {
                            if (backupSet.NextPlannedRun < outputBackupSet.NextPlannedRun)
                            {
                                outputBackupSet = backupSet;
                            }
                        }
                    }
                }
            }

            return outputBackupSet;
        }

        /// <summary>
        /// Deletes one version, refreshes the repository timestamps, then writes a local and a
        /// server user-log entry. Only a failure in the server entry is caught; failures in the
        /// deletion or refresh propagate to the caller.
        /// </summary>
        public void DeleteFileVersion(IVersionInfo version)
        {
            Utils.RepositoryReady();
            RemoteRepository.DeleteVersion(version, Cache.Value, CurrentSession.Value);
            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);
            MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.DeleteFileUserLog, string.Empty, String.Empty);
            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DeleteFile, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry());
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }
        }

        /// <summary>
        /// Same sequence as DeleteFileVersion, but deletes by a list of paths in one project and
        /// host, and passes only the session to the delete call.
        /// </summary>
        public void DeleteFileVersionByPaths(string[] paths, string projectName, string hostName)
        {
            Utils.RepositoryReady();
            RemoteRepository.DeleteVersionByPaths(paths, projectName, hostName, CurrentSession.Value);
            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);
            MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.DeleteFileUserLog, string.Empty, String.Empty);
            try
            {
                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DeleteFile, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry());
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }
        }

        /// <summary>
        /// Returns the versions of one path for a host. A null host name falls back to the local
        /// host from CredentialsManager, and the host is always built with HardwareId.DefaultValue.
        /// </summary>
        public IVersionInfo[] GetFileVersions(string hostName, string projectName, string path)
        {
            if (hostName == null)
            {
                hostName = CredentialsManager.Instance.HostName;
            }

            Utils.RepositoryReady();
            int repositoryTimeout = int.Parse(ConfigurationManager.AppSettings["RepositoryResponseTimeoutHigh"]);
            RemoteRepository.ResponseTimeout = repositoryTimeout;

            try
            {
                // With a project name the method returns from inside the try, and the finally
                // restores the default timeout before the value reaches the caller.
                if (projectName != null)
                {
                    return RemoteRepository.GetVersionsList(path, new PhysicalHost(hostName, HardwareId.DefaultValue), projectName, CurrentSession.Value);
                }
            }
            finally
            {
                RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
            }

            // Reached only when projectName is null. The long timeout is set again because the
            // finally above has already restored the default.
            Utils.RepositoryReady();

            List<IVersionInfo> versionInfos = new List<IVersionInfo>();
            RemoteRepository.ResponseTimeout = repositoryTimeout;
            try
            {
                versionInfos.AddRange(RemoteRepository.GetVersionsList(path, new PhysicalHost(hostName, HardwareId.DefaultValue), null, CurrentSession.Value));
            }
            finally
            {
                RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
            }

            return versionInfos.ToArray();
        }

        /// <summary>
        /// Returns the timelines of a host, from one project or from all of them. A null host name
        /// means the local host, and RepositoryReady is called before each request.
        /// </summary>
        public DateTime[] GetTimelinesList(string hostName, string projectName)
        {
            if (hostName == null)
            {
                hostName = CredentialsManager.Instance.HostName;
            }

            Utils.RepositoryReady();

            if (projectName != null)
            {
                return RemoteRepository.GetTimelinesList(new PhysicalHost(hostName, HardwareId.DefaultValue), projectName, CurrentSession.Value);
            }

            Utils.RepositoryReady();

            string[] projects = RemoteRepository.GetProjectsList(new PhysicalHost(hostName, HardwareId.DefaultValue), Cache.Value, CurrentSession.Value);
            List<DateTime> timelines = new List<DateTime>();

            // Example: project A with [d1, d2] and project B with [d2] give [d1, d2, d2]; the
            // lists are joined in project order with no sorting or de-duplication.
            foreach (string project in projects)
            {
                Utils.RepositoryReady();
                timelines.AddRange(RemoteRepository.GetTimelinesList(new PhysicalHost(hostName, HardwareId.DefaultValue), project, CurrentSession.Value));
            }

            return timelines.ToArray();
        }
        
        /// <summary>
        /// Keeps a separate BackupJob built from the current one for LastBackupJob. Briefcase jobs
        /// are not copied, so LastBackupJob keeps showing the last regular backup.
        /// </summary>
        private void setLastBackupJob()
        {
            if (this.backupJob != null)
            {
                if (!backupJob.IsBriefcase)
                {
                    this.lastBackupJob = new BackupJob(this.backupJob);
                }
            }
            else
            {
                lastBackupJob = null;
            }
        }

        /// <summary>
        /// Returns null when the attributes cannot be read, for example for a path that no longer
        /// exists. Callers compare the result with false, so null counts like hidden and the path
        /// is skipped.
        /// </summary>
        private static bool? isPathHidden(string path)
        {
            bool? ret = null;
            try
            {
                ret = (File.GetAttributes(path) & FileAttributes.Hidden) == FileAttributes.Hidden;
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Walks the whole briefcase folder and queues local files that are new or differ from the
        /// latest server versions. It only adds queue items; the upload happens in later runs of
        /// Backup.
        /// </summary>
        private void sync(string briefcasePath, BriefcaseSettings briefcaseSettings)
        {
            // The root folder is put first, then all its subfolders. Files in hidden folders, and
            // hidden files, are skipped.
            List<string> pathList = new List<string>(Directory.GetDirectories(briefcasePath, "*.*", SearchOption.AllDirectories));
            // The root goes first so its own files are checked before any subfolder's. If
            // GetDirectories above fails on an unreadable subfolder, the exception leaves sync and
            // fails the run in BackupProc.
            pathList.Insert(0, briefcasePath);

            int pathIndex = 0;

            IFileInfo[] fileInfos;

            try
            {
                // The long timeout applies to this one listing and is restored in the finally even
                // if the call throws; the exception itself still ends sync.
                RemoteRepository.ResponseTimeout = int.Parse(ConfigurationManager.AppSettings["RepositoryResponseTimeoutHigh"]);
                fileInfos = RemoteRepository.GetLatestVersionsList(briefcaseSettings.Host, briefcaseSettings.ProjectName, VersionsRange.DefaultValue, Cache.Value, CurrentSession.Value);
            }
            finally
            {
                RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
            }

            Dictionary<string, IVersionInfo> fileVersions = new Dictionary<string, IVersionInfo>();
            // Unlike GetAllFiles, which takes the last element of Versions, this map takes the
            // first one. Keys use the default ordinal, case-sensitive comparer, so a local path
            // differing only in letter case is treated as a new file.
            foreach (IFileInfo fileInfo in fileInfos)
            {
                // Keys are the local path built by appending the server path to the briefcase
                // root. Duplicate server paths would throw here.
                fileVersions.Add(briefcasePath + fileInfo.Path, fileInfo.Versions[0]);
            }

            while (pathIndex < pathList.Count)
            {
                string path = pathList[pathIndex];

                // A hidden folder's own files are skipped, but its subfolders appear separately in
                // pathList and are still scanned unless they are hidden themselves.
                if (isPathHidden(path) == false)
                {
                    List<string> fileList = new List<string>();
                    // A folder that cannot be listed is skipped without any log entry.
                    try
                    {
                        fileList = new List<string>(Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly));
                    }
                    catch { }

                    foreach (string file in fileList)
                    {
                        if (isPathHidden(file) == false)
                        {
                            bool create = false;
                            bool update = false;
                            if (fileVersions.ContainsKey(file))
                            {
                                try
                                {
                                    // A file that disappears or cannot be read between listing and
                                    // comparison throws here, is caught, and is queued neither as
                                    // a create nor as an update.
                                    FileInfo localFile = new FileInfo(file);

                                    // A file of the same size is queued as an update only when the
                                    // comparer reports that its timestamps differ.
                                    if (fileVersions[file].Size == localFile.Length)
                                    {
                                        if (Pelridor.Common.Utils.DateTimeComparer.Compare(fileVersions[file].ModificationDate, localFile.LastWriteTime))
                                        {
                                            update = true;
                                        }
                                    }
                                    else
                                    {
                                        update = true;
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                // A local file with no server entry at the same built path is
                                // queued as Create.
                                create = true;
                            }

                            if (create || update)
                            {
                                BriefcaseDB.BriefcaseDatabase.Lock();
                                try
                                {
                                    // Files already queued are not queued again. The database lock
                                    // keeps the check and the insert together.
                                    if (BriefcaseDB.BriefcaseDatabase.GetQueueItem(file) == null)
                                    {
                                        if (create)
                                        {
                                            BriefcaseDB.BriefcaseDatabase.InsertToQueue(new QueueItem(file, DateTime.Now, QueueItemOperationType.Create, QueueItemStatus.ToSynchronize));
                                        }
                                        else if (update)
                                        {
                                            BriefcaseDB.BriefcaseDatabase.InsertToQueue(new QueueItem(file, DateTime.Now, QueueItemOperationType.Update, QueueItemStatus.ToSynchronize));
                                        }
                                    }
                                }
                                finally
                                {
                                    BriefcaseDB.BriefcaseDatabase.Unlock();
                                }
                            }
                        }
                    }
                }

                pathIndex++;
            }
        }

        /// <summary>
        /// Worker body for one job. It prepares the set, calls Backup, then in nested finally
        /// blocks releases per-type resources, decides TryAgain and DifferentialCount, removes
        /// shares and shadow copies, writes the summary and saved state, schedules a shutdown if
        /// asked, and clears backupEvent last.
        /// </summary>
        private void BackupProc(object obj)
        {
            try
            {
                BackupSet backupSet = (BackupSet)obj;

                bool isNetwork = false;

                Managers.Tools.EvteToType1BackupTask evtetoManager = null;
                ClientService.Managers.Tools.HVBackup.HVBackupManagerResources hvResourceManager = null;
                // A null count starts at 0, so the first run makes it 1. The count goes up at the
                // start of every run, whether the run succeeds or not.
                if (!backupSet.DifferentialCount.HasValue)
                {
                    backupSet.DifferentialCount = 0;
                }
                backupSet.DifferentialCount = backupSet.DifferentialCount + 1;

                String projectName;
                // Sets without a name use a fixed project name in the start log entries below.
                if (backupSet.Name != null)
                {
                    projectName = backupSet.Name;
                }
                else
                {
                    projectName = "Archiwum";
                }
                // Shares and shadow copies are collected here so the finally block can disconnect
                // and delete them even when a later step throws.
                List<NetworkShare> networkShares = new List<NetworkShare>();
                Dictionary<string, VolumeShadowCopy> volumeShadowCopies = new Dictionary<string, VolumeShadowCopy>();

                // Removes shadow copies that an earlier run left recorded in the account settings,
                // before new ones are created.
                CheckLastVss();
                Impersonation impersonation = null;

                try
                {
                    List<QueueItem> itemsToDelete = new List<QueueItem>();

                    // Impersonation is set up before any file access and disposed in the finally.
                    // A null or false ImpersonationEnabled skips it.
                    if (backupSet.ImpersonationEnabled != null)
                    {
                        if (backupSet.ImpersonationEnabled == true)
                        {
                            // The user is split at the first backslash. Example: "DOM\\svc" gives
                            // domain "DOM" and user "svc"; a name without a backslash is passed
                            // whole with no domain.
                            int splitIndex = backupSet.ImpersonationUser.IndexOf('\\');
                            if (splitIndex > -1)
                            {
                                string domain = backupSet.ImpersonationUser.Substring(0, splitIndex);
                                // Takes everything after the backslash, so a value ending in a
                                // backslash gives an empty user name.
                                string user = backupSet.ImpersonationUser.Substring(splitIndex + 1, backupSet.ImpersonationUser.Length - splitIndex - 1);
                                impersonation = new Impersonation(domain, user, backupSet.ImpersonationPassword);
                            }
                            else
                            {
                                impersonation = new Impersonation(backupSet.ImpersonationUser, backupSet.ImpersonationPassword);
                            }
                        }
                    }

                    // Regular runs log their start locally and on the server. A failure in the
                    // local entry or the type lookup is only logged, but a failure in
                    // UserLogManager.Add ends the run in the catch below as an error.
                    if (string.IsNullOrEmpty(backupSet.BriefcasePath))
                    {
                        try
                        {
                            MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(GlobalResources.BACKUP_START, projectName), string.Empty, String.Empty);
                            nlogger.Info("BackupProc:" + Client.Common.BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType));
                        }
                        catch (System.Exception err)
                        {
                            nlogger.ErrorException(err.Message, err);
                        }
                        UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.StartProject, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry
                        {
                            Name = projectName,
                            Host = CredentialsManager.Instance.HostName
                        });
                    }

                    // Briefcase sets skip the start log and take their paths from the local queue
                    // database instead of the stored set.
                    if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
                    {
                        // A full rescan of the briefcase runs only on every 302nd call. The calls
                        // in between just drain the queue.
                        if (300 < syncCounter)
                        {
                            this.syncCounter = 0;
                            sync(backupSet.BriefcasePath, new BriefcaseSettings(backupSet.BriefcaseHost, backupSet.BriefcaseProjectName, backupSet.BriefcaseEncryptionMethod));
                        }
                        else
                        {
                            syncCounter++;
                        }

                        // PathItem is replaced by the queued files, so any paths stored on the
                        // briefcase set are not used for this run.
                        List<PathItem> pathItems = new List<PathItem>();
                        // Processes at most 100 queue items per run. Queued files that no longer
                        // exist locally are removed from the queue.
                        QueueItem[] queueItems = BriefcaseDB.BriefcaseDatabase.GetQueue(100);
                        // Create and Update items become upload paths, Delete items are kept for
                        // the deletion loop near the end of Backup, and other operation types or
                        // statuses stay in the queue untouched.
                        foreach (QueueItem queueItem in queueItems)
                        {
                            if (queueItem.Status == QueueItemStatus.ToSynchronize ||
                                queueItem.Status == QueueItemStatus.DuringSynchronization)
                            {
                                if (queueItem.OperationType == QueueItemOperationType.Create ||
                                    queueItem.OperationType == QueueItemOperationType.Update)
                                {
                                    if (File.Exists(queueItem.File))
                                    {

                                        pathItems.Add(new PathItem(queueItem.File));
                                    }
                                    else
                                    {
                                        BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);
                                        BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                                    }
                                }
                                else if (queueItem.OperationType == QueueItemOperationType.Delete)
                                {
                                    itemsToDelete.Add(queueItem);
                                }
                            }
                        }

                        backupSet.PathItem = pathItems.ToArray();
                    }
                    
                    // A secured item connects its share here. A failed Connect throws into the
                    // catch below and fails the run, while shares already connected are still
                    // disconnected in the finally.
                    foreach (PathItem item in backupSet.PathItem)
                    {
                        if (item.IsSecured)
                        {
                            NetworkShare networkShare = new NetworkShare(item.RootPath, item.User, item.Password);
                            networkShare.Connect();
                            networkShares.Add(networkShare);
                        }
                        // A path that begins with a backslash is treated as a network path, which
                        // later turns off VSS.
                        if (item.Path.IndexOf("\\") == 0)
                        {
                            isNetwork = true;
                        }
                    }

                    // Database, script, system-state and Outlook backups produce their own files,
                    // so no volume shadow copy is taken for them.
                    if (backupSet.MssqlBackup_Server != null)
                    {
                        backupSet.UseVSS = false;
                    }

                    if (backupSet.Firebird_Server != null || backupSet.Firebird_FilePath != null)
                    {
                        backupSet.UseVSS = false;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.PrePost)
                    {
                        backupSet.UseVSS = false;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.PostgreSQL)
                    {
                        backupSet.UseVSS = false;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.MySQL)
                    {
                        backupSet.UseVSS = false;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState)
                    {
                        backupSet.UseVSS = false;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.MsOutlook)
                    {
                        backupSet.UseVSS = false;
                    }

                    // Passed to VolumeShadowCopyService.Create. In the code below only an Exchange
                    // set can turn it on.
                    bool useSnapshotDuplication = false;
                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.Exchange)
                    {
                        // BackupExchangePrepare replaces PathItem with the Exchange file list plus
                        // exchange.xml, and ExchangeManager then decides whether VSS is used for
                        // the set.
                        BackupExchangePrepare(backupSet);
                        backupSet.UseVSS = ExchangeManager.Instance.UseVSS(backupSet.Exchange);
                        useSnapshotDuplication = backupSet.UseVSS;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
                    {
                        // The FTP connection opened here is closed in the finally through
                        // CloseFtpConnect, whatever the outcome of the run.
                        Managers.Tools.Ftp.InitFtpConnect(backupSet.FtpBackupSet);
                        backupSet.UseVSS = false;
                        useSnapshotDuplication = false;
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.HyperV)
                    {
                        backupSet.UseVSS = false;
                        useSnapshotDuplication = false;

                        // The resource object from Init also drives GetPathsItems, which replaces
                        // PathItem, and it is released in the finally. A failure in LogNoSnapshot
                        // is logged without stopping the run.
                        hvResourceManager = ClientService.Managers.Tools.HVBackup.HVBackupManager.Init(backupSet);
                        backupSet.PathItem = Managers.Tools.HVBackup.HVBackupManager.GetPathsItems(backupSet, hvResourceManager);
                        try
                        {
                            Managers.Tools.HVBackup.HVBackupManager.LogNoSnapshot(backupSet, hvResourceManager, backupJob);
                        }
                        catch (Exception ex)
                        {
                            nlogger.ErrorException("HVBackupManager.LogNoSnapshot", ex);
                        }
                    }

                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.EvteToType1)
                    {
                        backupSet.UseVSS = false;
                        useSnapshotDuplication = false;

                        // The task object exists before the download starts, so ReleaseResources
                        // in the finally can clean up after a failed download. The latest versions
                        // of this set's project for the local account's host are passed to the
                        // download.
                        evtetoManager = new Managers.Tools.EvteToType1BackupTask(backupSet, backupJob);
                        Client.ClientService.Managers.Tools.EvteToType1.Download(
                            RemoteRepository.GetLatestVersionsList(SettingsManager.Instance.GetLocalAccount().Host, backupSet.Name, VersionsRange.DefaultValue, Cache.Value, CurrentSession.Value),
                            evtetoManager);
                    }

                    // The script output is reset each run. Any output other than the exact text
                    // compared below is recorded as an error detail, but the run goes on.
                    PreScriptResult = "";
                    if(!string.IsNullOrEmpty(backupSet.PreScriptValue))
                    {
                        string path;
                        PreScriptResult = Managers.Tools.PrePost.RunScript(backupSet.PreScriptValue, out path);
                        if(PreScriptResult!="OK\r\n")
                        {
                            backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", PreScriptResult, "", LogEntryType.Error));
                        }
                        // A script may report a path through its out parameter. If it does, that
                        // single path replaces every PathItem for this run.
                        if(!string.IsNullOrEmpty(path))
                        {
                            backupSet.PathItem = new PathItem[] { new PathItem(path)} ;
                        }
                    }


                    // Holds one entry per volume root of the set's paths. It stays empty when
                    // UseVSS is off, so no shadow copy is made.
                    List<string> rootPathList = new List<string>();

                    // isNetwork was computed from the paths before per-type setup, so a network
                    // path turns VSS off here even for an Exchange set on which ExchangeManager
                    // turned it on.
                    if (isNetwork)
                    {
                        backupSet.UseVSS = false;
                    }

                    // For a system-state set with a temporary network folder and user, the share
                    // is connected and the run counts as network. In Backup this skips the
                    // local-copy branch for non-VSS runs and the snapshot deletion.
                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState &&
                        !string.IsNullOrEmpty(backupSet.SystemStateBackup.TmpNetFolder) &&
                        !string.IsNullOrEmpty(backupSet.SystemStateBackup.User))
                    {
                        isNetwork = true;

                        PathItem pathItem = backupSet.PathItem[0];
                        NetworkShare networkShare = new NetworkShare(backupSet.SystemStateBackup.TmpNetFolder, backupSet.SystemStateBackup.User, backupSet.SystemStateBackup.Password);
                        networkShare.Connect();
                        networkShares.Add(networkShare);
                    }

                    if (backupSet.UseVSS)
                    {
                        foreach (PathItem item in backupSet.PathItem)
                        {
                            string pathRoot = LongPathFunctions.GetPathRoot(item.Path).ToUpper();
                            if (!rootPathList.Contains(pathRoot))
                            {
                                rootPathList.Add(pathRoot);
                            }
                        }
                    }

                    // A single shadow copy is made per distinct upper-cased volume root. A failure
                    // for one root is logged and that root goes without a snapshot.
                    foreach (string rootPath in rootPathList)
                    {
                        try
                        {
                            // Each copy is stored under its root key. Backup later looks up the
                            // copy path's root in this map to decide whether a local copy is
                            // needed.
                            VolumeShadowCopy shadow = Client.Common.Utils.VolumeShadowCopyService.Create(Pelridor.Common.Runtime.CurrentAssembly.GetDirectory(), rootPath, true, useSnapshotDuplication, BrandParameters.VSSsuffix);
                            volumeShadowCopies.Add(rootPath, shadow);
                        }
                        catch (Exception err)
                        {
                           nlogger.ErrorException(err.Message, err);
                        }
                    }

                    foreach (KeyValuePair<string, VolumeShadowCopy> shadow in volumeShadowCopies)
                    {
                        // The shadow copies are saved in the account settings so that CheckLastVss
                        // can delete them after a crash.
                        SettingsManager.Instance.GetLocalAccount().VolumeShadowCopies.Add(shadow.Value);
                    }

                    // Settings are saved only when at least one shadow copy was made. A failed
                    // save is logged and the run goes on, so those copies are then not recorded
                    // for CheckLastVss.
                    if(volumeShadowCopies.Count()>0)
                    {
                        try
                        {
                            SettingsManager.Instance.Save(false);
                        }
                        catch(Exception err)
                        {
                            nlogger.ErrorException(err.Message, err);
                        }
                    }

                    // Backup does the file work. An exception from it skips the post script and
                    // goes to the catch below.
                    Backup(backupSet, volumeShadowCopies, isNetwork, itemsToDelete.ToArray());

                    PostScriptResult = "";
                    if (!string.IsNullOrEmpty(backupSet.PostScriptValue))
                    {
                        string path;
                        // The post script runs only after Backup returns without throwing, and its
                        // output is kept in PostScriptResult.
                        PostScriptResult = Managers.Tools.PrePost.RunScript(backupSet.PostScriptValue, out path);
                    }

                }
                catch (System.Exception err)
                {
                    // Only exceptions of the PelridorException family are checked for the retry
                    // rules. Any other exception leaves TryAgain as backupStart set it.
                    if (err is PelridorException)
                    {
                        if (err is PelridorExecutionException)
                        {
                            PelridorExecutionException pelridorExecutionException = (PelridorExecutionException)err;

                            // Payment and account errors, or a job the user aborted, disable the
                            // automatic retry. The inner exception is checked the same way because
                            // wrapped errors come through.
                            if (
                                pelridorExecutionException.SystemResult.ErrorType == PelridorErrorType.PaymentRequired 
                                ||
                                pelridorExecutionException.SystemResult.ErrorType == PelridorErrorType.Account_IsAlreadyExpired 
                                ||
                                pelridorExecutionException.SystemResult.ErrorType == PelridorErrorType.Account_IsExpiredNow
                                ||
                                pelridorExecutionException.SystemResult.ErrorType == PelridorErrorType.AccountDataError
                                ||
                                pelridorExecutionException.SystemResult.ErrorType == PelridorErrorType.AccountDataCorrupted
                                ||
                                backupJob.Aborted == true
                            )
                            {
                                backupSet.TryAgain = false;
                            }
                        }
                        if (err.InnerException != null)
                        {
                            if (err.InnerException is PelridorExecutionException)
                            {
                                PelridorExecutionException pelridorInnerExecutionException = (PelridorExecutionException)err.InnerException;

                                if (
                                          pelridorInnerExecutionException.SystemResult.ErrorType == PelridorErrorType.PaymentRequired 
                                          ||
                                          pelridorInnerExecutionException.SystemResult.ErrorType == PelridorErrorType.Account_IsAlreadyExpired 
                                          ||
                                          pelridorInnerExecutionException.SystemResult.ErrorType == PelridorErrorType.Account_IsExpiredNow
                                          ||
                                          pelridorInnerExecutionException.SystemResult.ErrorType == PelridorErrorType.AccountDataError
                                          ||
                                          pelridorInnerExecutionException.SystemResult.ErrorType == PelridorErrorType.AccountDataCorrupted
                                          ||
                                          backupJob.Aborted == true
                                    )
                                {
                                    backupSet.TryAgain = false;
                                }
                            }
                        }
                    }

                    // Every exception, of whatever type, is logged, stored as the job error, added
                    // as a detail and sets the state to Error. For named sets logBackupSumary
                    // later turns this into an error summary unless the job was aborted.
                    nlogger.ErrorException(err.Message, err);
                    backupJob.Error = err;
                    backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                    backupJob.State = BackupState.Error;
                }
                finally
                {
                    try
                    {
                        // The per-type cleanup calls share one try, so a failure in one skips
                        // those after it but not the rest of this finally.
                        if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
                        {
                            Managers.Tools.Ftp.CloseFtpConnect(backupSet.FtpBackupSet);
                        }

                        if (evtetoManager != null)
                        {
                            ClientService.Managers.Tools.EvteToType1.ReleaseResources(evtetoManager);
                        }

                        if (hvResourceManager != null)
                        {
                            ClientService.Managers.Tools.HVBackup.HVBackupManager.Release(hvResourceManager);
                        }

                        if (backupSet.BackupSetBackupType == BackupSet.BackupType.MsSql)
                        {
                            Managers.Tools.MsSQL.ReleaseResources(backupSet);
                        }
                    }
                    catch (Exception err)
                    {
                        nlogger.ErrorException("BackupProc.finally", err);
                    }

                    // The code counters below are tallied after cleanup, so they include details
                    // added by Backup, the pre script and the catch above.
                    int errorMssqlNotDbAccess = 0;
                    int errorBigFile = 0;
                    int errorMssqlSkipDbConsistencyCheck = 0;
                    int errorMssqlToShortOfTimeToCompleteFullpar = 0;
                    // If the only log detail is E1007, the low temp-disk warning, TryAgain is
                    // cleared so the set is not retried for that reason alone.
                    foreach (LogDetailesEntry logDetailesEntry in backupJob.LogEntry.Detailes)
                    {
                        if (logDetailesEntry.ErrorCode == "E1007")
                        {
                            if (backupJob.LogEntry.Detailes.Count == 1)
                            {
                                backupSet.TryAgain = false;
                            }
                        }

                        if (logDetailesEntry.ErrorCode == "E1008")
                        {
                            errorMssqlNotDbAccess += 1;
                        }

                        if (logDetailesEntry.ErrorCode == "E1003")
                        {
                            errorBigFile += 1;
                        }

                        if (logDetailesEntry.ErrorCode == "W1012")
                        {
                            errorMssqlSkipDbConsistencyCheck += 1;
                        }

                        if (logDetailesEntry.ErrorCode == "W1013")
                        {
                            errorMssqlToShortOfTimeToCompleteFullpar += 1;
                        }
                    }

                    // When every log detail has the same one of these codes, the run is not marked
                    // for retry. A mix of codes leaves TryAgain unchanged.
                    if (errorMssqlToShortOfTimeToCompleteFullpar > 0 && backupJob.LogEntry.Detailes.Count == errorMssqlToShortOfTimeToCompleteFullpar)
                    {
                        backupSet.TryAgain = false;
                    }

                    // Example: three details that are all E1008 clear TryAgain, while two E1008
                    // and one E1003 leave it as it was.
                    if (errorMssqlNotDbAccess > 0 && backupJob.LogEntry.Detailes.Count == errorMssqlNotDbAccess)
                    {
                        backupSet.TryAgain = false;
                    }

                    if (errorMssqlSkipDbConsistencyCheck > 0 && backupJob.LogEntry.Detailes.Count == errorMssqlSkipDbConsistencyCheck)
                    {
                        backupSet.TryAgain = false;
                    }

                    if (errorBigFile > 0 && backupJob.LogEntry.Detailes.Count == errorBigFile)
                    {
                        backupSet.TryAgain = false;
                    }

                    // Example: with FullVersion 5, the counts run 1 to 5 and then wrap to 0, so
                    // the next run counts 1 again.
                    if (backupSet.FullVersion <= backupSet.DifferentialCount)
                    {
                        backupSet.DifferentialCount = 0;
                    }

                    try
                    {
                        // Shares are disconnected in the order they were connected. This try has
                        // no catch, so a failed Disconnect skips the shadow-copy removal, summary
                        // and saved state below, though the finally after it still runs.
                        foreach (NetworkShare networkShare in networkShares)
                        {
                            networkShare.Disconnect();
                        }

                        foreach (KeyValuePair<string, VolumeShadowCopy> item in volumeShadowCopies)
                        {
                            try
                            {
                                // Each deletion is guarded on its own, so one failing copy does
                                // not stop the others from being removed.
                                Client.Common.Utils.VolumeShadowCopyService.DeleteMounted(item.Value);
                            }
                            catch (Exception err)
                            {
                                nlogger.ErrorException("VolumeShadowCopyService.DeleteMounted", err);
                            }
                        }

                        if (impersonation != null)
                        {
                            impersonation.Dispose();
                        }

                        if (impersonation != null)
                        {
                            impersonation.Dispose();
                        }

                        // The recorded list is emptied after the deletions above, so copies whose
                        // deletion failed are no longer tracked either.
                        if (volumeShadowCopies.Count > 0 && SettingsManager.Instance.GetLocalAccount() != null)
                        {
                            SettingsManager.Instance.GetLocalAccount().VolumeShadowCopies = new List<VolumeShadowCopy>();
                            SettingsManager.Instance.Save(false);
                        }

                        // Error and Aborted are kept. Any other state, such as Uploading, becomes
                        // NotRunning before the summary, which may then set Error or Aborted
                        // again.
                        if (backupJob.State != BackupState.Error && backupJob.State != BackupState.Aborted)
                        {
                            backupJob.State = BackupState.NotRunning;
                        }

                        if (backupSet.Name != null)
                        {
                            try
                            {
                                logBackupSumary(backupSet, backupJob);
                                // CJManager.SaveState runs only for Info summaries of runs that
                                // were not aborted, so warnings and errors skip it.
                                if (backupJob.LogEntry.EntryType == LogEntryType.Info && !backupJob.Aborted)
                                {
                                    CJManager.SaveState(backupSet);
                                }
                                // DiskLoadController.Stop is called whether or not Backup started
                                // the controller.
                                DiskLoadController.Stop();
                                // Failures in these calls are caught and dropped here;
                                // logBackupSumary logs its own errors inside its own handler.
                                SaveBackupState(backupSet, backupJob);
                            }
                            catch
                            {
                            }
                        }
                    }
                    finally
                    {

                        // A shutdown is scheduled once per pending window. It starts after a run
                        // ends with state NotRunning, or once the retry budget is used up. Each
                        // run that ends in Error uses up one retry.
                        if (backupSet.ShutdownAfterBackup)
                        {
                            if (!CacheManager.Instance.ShutdownStart.HasValue)
                            {
                                if (backupJob.State == BackupState.NotRunning || shutdownRetries <= 0)
                                {
                                    // Example: with ShutdownTimeoutInMins set to 5, a run ending
                                    // at 22:00 sets ShutdownStart to 22:05. int.Parse throws if
                                    // the setting is missing.
                                    int shutdownTimeoutInMins = int.Parse(ConfigurationManager.AppSettings["ShutdownTimeoutInMins"]);
                                    CacheManager.Instance.ShutdownStart = DateTime.Now.AddMinutes(shutdownTimeoutInMins);
                                }
                                if (backupJob.State == BackupState.Error)
                                {
                                    shutdownRetries--;
                                }
                            }
                        }
                        backupSet = null;
                        RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
                        backupJob.FileProgress = 0;    
                        // The handles are cleared inside the worker before backupEvent is reset,
                        // so BackupStop and the next backupStart find no old worker to stop once
                        // this point is reached.
                        workerThread = null;
                        threadExit = null;
                        // JobFinished becomes true before backupEvent is reset, so a caller
                        // polling JobFinished can see it slightly before a new start would pass
                        // the gate.
                        backupJob.JobFinished = true;
                    }

                }
            }
            finally
            {
                // backupEvent is reset last, in the outermost finally, so that a new backupStart
                // cannot begin while this job is still cleaning up. BackupStop also polls this
                // event.
                try
                {
                    backupEvent.Reset();
                }
                finally
                {
                    // setLastBackupJob runs even if resetting the event throws, so LastBackupJob
                    // still reflects this run.
                    setLastBackupJob();
                }
            }
        }

        /// <summary>
        /// Builds the final log entry for a regular run. It picks title, type and state, tidies the
        /// details, adds E1006 when nothing was planned, fills the message, then writes the local
        /// log, the server user log and the scheduled-task info.
        /// </summary>
        void logBackupSumary(BackupSet backupSet, BackupJob backupJob)
        {
            try
            {
                // Briefcase runs get no summary at all, locally or on the server.
                if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
                {
                    return;
                }

                backupJob.LogEntry.CreationDate = DateTime.Now;
                backupJob.LogEntry.Title = "";

                // An aborted job discards its details and is reported only as a user cancellation.
                if (backupJob.Aborted)
                {
                    backupJob.LogEntry.Detailes = new List<LogDetailesEntry>();
                    backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_USER_CANCELED, backupSet.Name);
                    backupJob.LogEntry.EntryType = LogEntryType.Warning;
                    backupJob.State = BackupState.Aborted;
                }
                else if (backupJob.Error != null)
                {
                    backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_END_ERROR, backupSet.Name);
                    backupJob.LogEntry.EntryType = LogEntryType.Error;
                }
                else
                {
                    // With no details, a run without an error starts as Info. With details, the
                    // loop below lets each error or warning change the type, title and state.
                    if (backupJob.LogEntry.Detailes.Count > 0)
                    {

                        backupJob.LogEntry.EntryType = LogEntryType.Info;
                        backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_END_OK, backupSet.Name);

                        // Example: details [Warning, Error] end as Error, and [Error, Warning]
                        // also end as Error, because once State is Error the warning branch is
                        // skipped.
                        foreach (LogDetailesEntry detaile in backupJob.LogEntry.Detailes)
                        {
                            if (detaile.LogType == LogEntryType.Error)
                            {
                                backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_END_ERROR, backupSet.Name);
                                backupJob.LogEntry.EntryType = LogEntryType.Error;
                                backupJob.State = BackupState.Error;
                            }

                            // A warning marks the job as Error in its state while the summary
                            // stays a warning. An error found later in the list overrides the
                            // warning.
                            if (detaile.LogType == LogEntryType.Warning && backupJob.State != BackupState.Error)
                            {
                                backupJob.LogEntry.EntryType = LogEntryType.Warning;
                                backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_END_WARMING, backupSet.Name);
                                backupJob.State = BackupState.Error;
                            }
                        }
                    }
                    else
                    {
                        backupJob.LogEntry.EntryType = LogEntryType.Info;
                        backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_END_OK, backupSet.Name);
                    }
                }

                // messageStart takes seven arguments including the planned file count and is used
                // on a first run; messageStop takes six and leaves the planned count out.
                string messageStart = GlobalResources.BackupSumary;
                string messageStop = GlobalResources.BackupSumaryNextRun;

                int errorCount = 0;
                int warningCount = 0;

                // Duplicate cleanup runs before the folder merge. A failure in it is ignored and
                // leaves the details as they were.
                try
                {
                    backupJob.LogEntry.Detailes = cleanDuplicatedentriesInBackupLog(backupJob.LogEntry.Detailes);
                }
                catch (Exception err)
                {
                }

                int logDetailesCount = backupJob.LogEntry.Detailes.Count;
                int removedCount = 0;
                try
                {
                    // FilesToBackup is passed as it stands after Backup, in which every slot
                    // already handed out is null.
                    backupJob.LogEntry.Detailes =
                        mergeSubdirectoriesInBackupLog(backupJob.LogEntry.Detailes, backupJob.FilesToBackup);

                    if (backupJob.LogEntry.Detailes.Count < logDetailesCount)
                    {
                        removedCount = logDetailesCount - backupJob.LogEntry.Detailes.Count;
                        // Each merged entry takes one file off FileToSend. Example: 5 E1003
                        // entries merged into 1 lower FileToSend by 4.
                        backupJob.FileToSend -= removedCount;
                    }
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.Message, ex);
                }

                // Error and warning counts come from the tidied details, so a merged folder entry
                // counts once.
                foreach (LogDetailesEntry detaile in backupJob.LogEntry.Detailes)
                {
                    if (detaile.LogType == LogEntryType.Error)
                    {
                        errorCount += 1;
                    }
                    if (detaile.LogType == LogEntryType.Warning)
                    {
                        warningCount += 1;
                    }
                }

                // errorCode starts from any code already on the entry. E1006 becomes the entry
                // code only when none is set.
                string errorCode = backupJob.LogEntry.ErrorCode;

                // A single null slot means the only file was handed out, so the planned count is
                // reported as 0. Otherwise a run with no planned files is reported as error E1006.
                if (backupJob.FilesToBackup != null && backupJob.FilesToBackup.Length == 1 && backupJob.FilesToBackup[0] == null)
                {
                    backupJob.PlannedSendFilesCount = 0;
                }
                else if (backupJob.PlannedSendFilesCount == 0 && !backupJob.Aborted)
                {
                    if (string.IsNullOrEmpty(errorCode))
                    {
                        errorCode = "E1006";
                        backupJob.LogEntry.Title = string.Format(GlobalErrors.E1006, backupSet.Name);
                    }

                    // The E1006 detail is added even when the entry already had a code, and it
                    // raises errorCount by one.
                    backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", string.Format(GlobalErrors.E1006, backupSet.Name), "", LogEntryType.Error));
                    errorCount++;
                    backupJob.State = BackupState.Error;
                    backupJob.LogEntry.EntryType = LogEntryType.Error;
                }

                if (CJManager.IsFirstRun(backupSet))
                {
                    // Sent figures include duplicates: files sent plus duplicates found, and sent
                    // bytes plus duplicate bytes.
                    backupJob.LogEntry.Message = string.Format(messageStart,
                                                           backupJob.PlannedSendFilesCount,
                                                           backupJob.FileToSend,
                                                           Pelridor.Common.Utils.Formatter.FormatSize(backupJob.DataToSend),
                                                           backupJob.SendFilesCount + backupJob.DuplicatesCount,
                                                           Pelridor.Common.Utils.Formatter.FormatSize(backupJob.SendFilesSize + backupJob.DuplicatesSize),
                                                           errorCount,
                                                           warningCount);
                }
                else
                {
                     backupJob.LogEntry.Message = string.Format(messageStop,
                                                           backupJob.FileToSend,
                                                           Pelridor.Common.Utils.Formatter.FormatSize(backupJob.DataToSend),
                                                           backupJob.SendFilesCount + backupJob.DuplicatesCount,
                                                           Pelridor.Common.Utils.Formatter.FormatSize(backupJob.SendFilesSize + backupJob.DuplicatesSize),
                                                           errorCount,
                                                           warningCount);
                }
                backupJob.LogEntry.ErrorCode = errorCode;
                backupJob.LogEntry.Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                backupJob.LogEntry.UserInfo = CredentialsManager.Instance.HostName;

                // The local log is written first. If the server call below fails, the outer
                // handler logs it and the local entry stays.
                MiniLogger.Instance.UserLog(backupJob.LogEntry);

                // The server level mirrors EntryType. Any other entry type keeps Info.
                Net.Repository.UserLog.UserLogLevel userLogLevel = Net.Repository.UserLog.UserLogLevel.Info;

                if (backupJob.LogEntry.EntryType == LogEntryType.Error)
                {
                    userLogLevel = Net.Repository.UserLog.UserLogLevel.Error;
                }

                if (backupJob.LogEntry.EntryType == LogEntryType.Warning)
                {
                    userLogLevel = Net.Repository.UserLog.UserLogLevel.Warning;
                }

                if (backupJob.LogEntry.EntryType == LogEntryType.Info)
                {
                    userLogLevel = Net.Repository.UserLog.UserLogLevel.Info;
                }

                List<Net.Repository.UserLog.SummaryLogDetails> summaryLogDetails = new List<Net.Repository.UserLog.SummaryLogDetails>();

                foreach (LogDetailesEntry detailesEntry in backupJob.LogEntry.Detailes)
                {
                    summaryLogDetails.Add(new Net.Repository.UserLog.SummaryLogDetails
                    {
                        Path = detailesEntry.Path,
                        Error = detailesEntry.Error,
                        ErrorCode = detailesEntry.ErrorCode,
                        LogType = Convert.ToInt32(detailesEntry.LogType),
                        Message = detailesEntry.Message
                    });
                }

                // An aborted job has no details left, since they were cleared above, so the server
                // gets one E1010 warning. The assignment inside the initializer sets Title again
                // to the same cancellation text.
                if (backupJob.Aborted)
                {
                    summaryLogDetails.Add(new Net.Repository.UserLog.SummaryLogDetails
                    {
                        Path = "",
                        Error = "",
                        ErrorCode = "E1010",
                        LogType = Convert.ToInt32(LogEntryType.Warning),
                        Message = backupJob.LogEntry.Title = string.Format(GlobalResources.BACKUP_USER_CANCELED, backupSet.Name)
                    });
                }

                UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.EndProject, userLogLevel, new Net.Repository.UserLog.SummaryLogEntry 
                { 
                    PlannedSendFilesCount = backupJob.PlannedSendFilesCount,
                    FileToSend = backupJob.FileToSend,
                    DataToSend = backupJob.DataToSend,
                    SendFile = (int)(backupJob.SendFilesCount + backupJob.DuplicatesCount),
                    SendData = (long)(backupJob.SendFilesSize + backupJob.DuplicatesSize),
                    ErrorCount = errorCount,
                    WarningCount = warningCount,
                    Project = backupSet.Name,
                    Details = summaryLogDetails.ToArray(),
                    Host = CredentialsManager.Instance.HostName,
                    Type = Client.Common.BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType)
                });

                // Runs only when everything above has succeeded.
                SchedulerManager.Instance.SendScheduledTasksInfo(backgroundWorker: false);
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }

        }

        /// <summary>
        /// Writes the run's outcome onto the set as stored in settings, looked up again by id. A
        /// null set, or one deleted during the run, is skipped.
        /// </summary>
        private void SaveBackupState(BackupSet backupSet, BackupJob backupJob)
        {
            if (backupSet == null)
            {
                return;
            }

            backupSet = SettingsManager.Instance.GetBackupSet(backupSet.Id);

            if (backupSet == null)
            {
                return;
            }

            // LastCompletedRun is set for failed and aborted runs too. IsInterrupted compares the
            // start times against this value.
            backupSet.LastCompletedRun = DateTime.Now;
            backupSet.LastBackupState = backupJob.State;
            backupSet.LastPlannedSendFilesCount = (int)backupJob.PlannedSendFilesCount;
            backupSet.LastSendFilesCount = (int)backupJob.SendFilesCount;
            backupSet.DuplicatesCount = (int)backupJob.DuplicatesCount;
            backupSet.LastSendFilesSize = (long)backupJob.SendFilesSize;
            backupSet.LastFilesChange = (int)backupJob.FileToSend;
            backupSet.LogEntryId = backupJob.LogEntry.Id;
            backupSet.LogEntryType = backupJob.LogEntry.EntryType;

            if (string.IsNullOrEmpty(backupSet.BriefcasePath))
            {
                SettingsManager.Instance.UpdateBackupSet(backupSet, true);
            }
            else
            {
                SettingsManager.Instance.UpdateBackupSet(backupSet, false);
            }

        }

        /// <summary>
        /// Cuts the briefcase root off a local path to get the remote path. Example: root
        /// "C:\Brief" and path "C:\Brief\a\b.txt" give "\a\b.txt"; a path shorter than the root
        /// makes Substring throw.
        /// </summary>
        private static string getRemoteBriefcasePath(string path, BackupSet backupSet)
        {
            string remoteBriefcaseFilePath = path.Substring(backupSet.BriefcasePath.Length);

            if (!Pelridor.Common.Runtime.RuntimeInfo.IsWindows)
            {
                remoteBriefcaseFilePath = remoteBriefcaseFilePath.Replace(System.IO.Path.DirectorySeparatorChar, '\\');
            }

            return remoteBriefcaseFilePath;
        }

        /// <summary>
        /// Path.Combine returns the second argument alone when it is rooted. Callers strip one
        /// leading backslash first, and isInsideBriefcase rejects results that still point outside
        /// the root.
        /// </summary>
        private static string getLocalBriefcasePath(string path, BackupSet backupSet)
        {
            return System.IO.Path.Combine(backupSet.BriefcasePath, path);
        }

        /// <summary>
        /// Both paths are made absolute, which resolves ".." parts, and end with exactly one
        /// separator. So "C:\Brief2\x" does not match root "C:\Brief", while the root itself counts
        /// as inside; case is ignored only on Windows.
        /// </summary>
        private static bool isInsideBriefcase(string path, BackupSet backupSet)
        {
            string basePath = System.IO.Path.GetFullPath(backupSet.BriefcasePath).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(path).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            StringComparison comparison = Pelridor.Common.Runtime.RuntimeInfo.IsWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return fullPath.StartsWith(basePath, comparison);
        }

        /// <summary>
        /// Bundles the account, settings, credentials, set, job and default key for the backup
        /// engine. With no session the key is null, and with no local account the settings are
        /// null.
        /// </summary>
        private ClientService.BackupEngine.JobStartInfo getJobStartInfo(BackupSet backupSet)
        {
            LocalAccount localAccount = SettingsManager.Instance.GetLocalAccount();
            UserSettings settings = null;
            if (localAccount != null)
            {
                settings = localAccount.UserSettings;
            }
            Pelridor.Client.Net.Session session = CurrentSession.Value;
            var final = session != null ? session.GetDefaultEncryptionKey() : null;

            return new ClientService.BackupEngine.JobStartInfo(localAccount, settings, CredentialsManager.Instance, backupSet, this.backupJob, final);
        }

        /// <summary>
        /// Polled by the engine job and read without waiting. It returns Abort as soon as
        /// threadExit is set.
        /// </summary>
        private ClientService.BackupEngine.JobCallbackResult jobCallback()
        {
            if (this.threadExit.WaitOne(0, false))
            {
                return ClientService.BackupEngine.JobCallbackResult.Abort;
            }
            else
            {
                return ClientService.BackupEngine.JobCallbackResult.Continue;
            }
        }


        /// <summary>
        /// Does the file work of one run. The nested finally blocks close the upload task, update
        /// the MSSQL differential counter, delete snapshots and set progress to 100, in that order.
        /// </summary>
        private void Backup(BackupSet backupSet, Dictionary<string, VolumeShadowCopy> volumeShadowCopies, bool isNetwork, QueueItem[] itemsToDelete)
        {
            if (backupSet.JobParams != null)
            {
                // Sets with JobParams run through the backup engine instead of this upload loop,
                // and abort when threadExit is signalled.
                using (ClientService.BackupEngine.Job job = ClientService.BackupEngine.JobFactory.Create(this.getJobStartInfo(backupSet), backupSet.JobParams))
                {
                    job.JobCallback += jobCallback;
                    job.Execute();
                }
                return;
            }

            // Timing starts here, so speed is measured from the start of this method, and
            // idleTimer later subtracts the export and snapshot time.
            uploadStart = DateTime.Now.Ticks;
            uploadDuration = 0;
            uploadSize = 0;

            idleTimer.Reset();
            
            UploadTaskInfo uploadTaskInfo = null;
            UploadTaskSummary uploadTaskSummary = new UploadTaskSummary();

            Dictionary<string, Snapshot> snapshots = null;

            BriefcaseSettings briefcaseSettings = null;
            DateTime? briefcaseLastUpdatedUTC = null;

            try
            {
                // A read-only account logs E1005 locally and then throws, so the run ends as an
                // error before any export or snapshot.
                if (SettingsManager.Instance.GetLocalAccount().ReadDataOnly)
                {
                    try
                    {
                        MiniLogger.Instance.UserLog(LogEntryType.Warning, GlobalErrors.E1005, string.Empty, "E1005");
                    }
                    catch (Exception err)
                    {
                        nlogger.ErrorException(err.Message, err);
                    }

                    throw new System.Exception(Pelridor.Properties.GlobalResources.DataReadOnlyError);
                }

                this.idleTimer.Start();

                // Each export step below records its failure as a detail and rethrows it wrapped.
                // BackupProc's catch then adds the same message again as a second detail.
                if (backupSet.MssqlBackup_Server != null)
                {
                    try
                    {
                        Client.ClientService.Managers.Tools.MsSQL.BackupMSSql(backupSet, this.backupJob);
                    }
                    catch (System.Exception err)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                        nlogger.ErrorException(err.Message, err);
                        throw new System.Exception(err.Message, err);
                    }
                }

                if (backupSet.BackupSetBackupType == BackupSet.BackupType.PostgreSQL)
                {
                    try
                    {
                        Client.ClientService.Managers.Tools.PostgreSQLTools.BackupPostgreSQL(backupSet);
                    }
                    catch (System.Exception err)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                        nlogger.ErrorException(err.Message, err);
                        throw new System.Exception(err.Message, err);
                    }
                }

                if (backupSet.BackupSetBackupType == BackupSet.BackupType.MySQL)
                {
                    try
                    {
                        Client.ClientService.Managers.Tools.MySQLTools.BackupMySQL(backupSet);
                    }
                    catch (System.Exception err)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                        nlogger.ErrorException(err.Message, err);
                        throw new System.Exception(err.Message, err);
                    }
                }

                if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState)
                {
                    try
                    {
                        Client.ClientService.Managers.Tools.SystemStateTools.BackupSystemState(backupSet, this.backupJob);
                        if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.TmpNetFolder) && !string.IsNullOrEmpty(backupSet.SystemStateBackup.User))
                        {
                            PathItem pathItem = backupSet.PathItem[0];
                            NetworkShare networkShare = new NetworkShare(backupSet.SystemStateBackup.TmpNetFolder, backupSet.SystemStateBackup.User, backupSet.SystemStateBackup.Password);
                            networkShare.Connect();
                        }
                    }
                    catch (System.Exception err)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                        nlogger.ErrorException(err.Message, err);
                        // An aborted system-state export also turns TryAgain off before the
                        // exception is rethrown.
                        if (this.backupJob.Aborted)
                        {
                            backupSet.TryAgain = false;
                        }

                        throw new System.Exception(err.Message, err);
                    }
                }

                if (backupSet.BackupSetBackupType == BackupSet.BackupType.FireBird)
                {
                    try
                    {
                        Client.ClientService.Managers.Tools.Firebird.BackupFireBird(backupSet);
                    }
                    catch (System.Exception err)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                        nlogger.ErrorException(err.Message, err);
                        throw new System.Exception(err.Message, err);
                    }
                }

                if (backupSet.BackupSetBackupType == BackupSet.BackupType.MsOutlook)
                {
                    try
                    {
                        BackupOutlook(backupSet);
                    }
                    catch (System.Exception err)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", err.Message, "", LogEntryType.Error));
                        nlogger.ErrorException(err.Message, err);
                        throw new System.Exception(err.Message, err);
                    }
                }

                // A briefcase set uploads to the host and project from its briefcase settings;
                // other sets use the local account's host.
                if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
                {
                    briefcaseSettings = new BriefcaseSettings(backupSet.BriefcaseHost, backupSet.BriefcaseProjectName, backupSet.BriefcaseEncryptionMethod);
                }

                Host host;
                if (briefcaseSettings != null)
                {
                    host = briefcaseSettings.Host;
                }
                else
                {
                    host = SettingsManager.Instance.GetLocalAccount().Host;
                }

                int snapshotPartNumber;
                try
                {
                    // The disk load controller is started only when the user limits disk usage,
                    // and BackupProc stops it after the run.
                    if (SettingsManager.Instance.GetLocalAccount().UserSettings.ShouldLimitDiskUsage)
                    {
                        nlogger.Info("Disk load controller started. ");
                        DiskLoadController.Start(80, 10);
                    }
                    CJManager.Init(backupSet);
                    // A false result ends Backup without uploading. uploadTaskInfo is still null
                    // then, so the finally blocks neither close a task nor delete snapshots.
                    if (!SnapshotManager.Instance.CreateSnapshotsForBackupSet(backupSet, this.backupJob, volumeShadowCopies, isNetwork, out snapshots, out snapshotPartNumber, uploadTaskSummary, host))
                    {
                        return;
                    }
                }
                catch (Exception err)
                {
                    nlogger.ErrorException(err.Message, err);
                    throw new Exception(err.Message, err);
                }
                

                // DifferentialCount starts at 0 when unset and is incremented before each run. It
                // is reset to 0 in the finally block once it reaches FullVersion.
                if (briefcaseSettings != null && backupSet.PathItem.Length != 0 && this.backupJob.FilesToBackup.Length == 0)
                {
                    // For a briefcase whose queued paths produced nothing to back up, their queue
                    // items are deleted so the next run does not pick them up again.
                    foreach (PathItem pathItem in backupSet.PathItem)
                    {
                        BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(BriefcaseDB.BriefcaseDatabase.GetQueueItem(pathItem.Path));
                    }
                }

                // Taken before any slot is cleared, so it equals the full list length.
                this.backupJob.PlannedSendFilesCount = this.backupJob.FilesToBackup.Length;

                this.idleTimer.Stop();

                // Capacity and used space go only to the diagnostic log. checkedDyskSpace then
                // checks the local temp drive.
                long capacity = RemoteRepository.GetCapacity(Cache.Value, CurrentSession.Value);
                long usedSpace = RemoteRepository.GetUsedSpace(Cache.Value, CurrentSession.Value);
                nlogger.Info(String.Format("Backup:capacity:{0}, usedSpace:{1}", capacity, usedSpace));
                nlogger.Info(String.Format("Backup:DataToSend:{0}", backupJob.DataToSend));
                checkedDyskSpace(backupJob);

                this.backupJob.State = BackupState.Uploading;

                int responseTimeoutMedium = int.Parse(ConfigurationManager.AppSettings["RepositoryResponseTimeoutMedium"]);
                int callbackPeriod = int.Parse(ConfigurationManager.AppSettings["CallbackPeriod"]);
                RemoteRepository.ResponseTimeout = responseTimeoutMedium;

                UserSettings settings = SettingsManager.Instance.GetUserSettings();

                // UploadLimit is static on RemoteStorage, so the value set here applies to every
                // upload until it is changed again.
                if (settings == null)
                {
                    Net.Storage.RemoteStorage.UploadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
                }
                else
                {
                    if (settings.UploadLimit == null)
                    {
                        Net.Storage.RemoteStorage.UploadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
                    }
                    else
                    {
                        // The configured limit is multiplied by 1024 and split evenly between the
                        // upload threads. Example: 200 with CoreUsing 4 gives 51200 per thread.
                        if (settings.CoreUsing > 1)
                        {
                            Net.Storage.RemoteStorage.UploadLimit = (settings.UploadLimit.Value * 1024) / settings.CoreUsing;
                        }
                        else
                        {
                            Net.Storage.RemoteStorage.UploadLimit = (settings.UploadLimit.Value * 1024);
                        }
                    }
                }

                if (settings != null)
                {
                    nlogger.Info(String.Format("Backup:CoreUsing:{0}", settings.CoreUsing));
                }

                LocalAccount localAccount = SettingsManager.Instance.GetLocalAccount();
                try
                {
                    // A PelridorExecutionException here is logged as E1011 with the encryption-key
                    // description and rethrown; other exceptions pass straight up.
                    // createUploadTask returns null when the project limit is hit.
                    uploadTaskInfo = createUploadTask(backupSet, localAccount, briefcaseSettings);
                }
                catch (Net.PelridorExecutionException pelridorEx)
                {
                    backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "E1011", GlobalResources.EncryptionKeyTypeUnknownDescription, pelridorEx.Message, LogEntryType.Error));
                    nlogger.ErrorException("CreateUploadTask", pelridorEx);
                    throw pelridorEx;
                }

                this.backupJob.Start = DateTime.Now;

                // Briefcases always upload on one thread. Other sets use CoreUsing, or one thread
                // when there are no settings.
                int threadCount = 1;

                if (briefcaseSettings == null)
                {
                    if (settings != null)
                    {
                        threadCount = settings.CoreUsing;
                    }
                }
                else
                {
                    threadCount = 1;
                }

                // ParallelBackup gets threadExit, so its threads see the same stop signal as this
                // loop. ReleaseResources is called in the finally before its stored exception is
                // checked.
                ParallelBackup parallelBackup = new ParallelBackup(uploadTaskInfo, backupSet.BriefcasePath, fileExtensionNonCompres, threadCount, this.threadExit);

                try
                {
                    // One progress slot per thread. The picking logic below reads each slot's use
                    // flag and file size.
                    this.backupJob.FilesProgress = new Pelridor.Client.Common.Entities.FileProgressStruct[threadCount];

                    for (int i = 0; i < threadCount; i++)
                    {
                        this.backupJob.FilesProgress[i] = new FileProgressStruct();
                    }

                    int v = this.backupJob.FilesToBackup.Length;

                    // Two cursors serve the file list from both ends. halfIterator walks forward
                    // from index 0 and otherIterator walks backward from the end. With threadCount
                    // > 1, each index is handed out at most once as long as the cursors do not
                    // cross.
                    int halfIterator = -1;
                    // Example with 4 threads and 10 files: loop index 0 takes file 0 from the
                    // front, then loop indexes 1 to 4 take files 9, 8, 7 and 6 from the back.
                    int otherIterator = v;
                    int filesProgress = 0;

                    // halfMinus is 1 only with more than two threads. With 2 threads the front
                    // limit is (2 - 0) / 2 = 1.
                    int halfMinus = 0;

                    if (threadCount > 2)
                    {
                        halfMinus = 1;
                    }

                    // Sizes of the large files now in progress, used below to avoid taking a front
                    // file of the same size.
                    List<long> ListFilesProgress = new List<long>();
                    // Local to this run. It only ever halves, never grows.
                    long largeFileThreshold = 10485760;

                    List<BackupTaskParams> fileParalelList = new List<BackupTaskParams>();

                    sendingLogIndex = 0;
                    for (int fileToBackupIndex = 0; fileToBackupIndex < this.backupJob.FilesToBackup.Length; fileToBackupIndex += 1)
                    {
                        // Logs progress once per 10000 files. The integer division yields 1 at
                        // index 10000, 2 at index 20000, and so on, and sendingLogIndex records
                        // which blocks have already been logged.
                        if(fileToBackupIndex/10000 > sendingLogIndex)
                        {
                            nlogger.Info(String.Format("Backup.Index:{0} z {1} wysłano {2}", fileToBackupIndex, this.backupJob.FilesToBackup.Length, this.BackupJob.SendDataSize));
                            sendingLogIndex++;
                        }
                        // Before the last file, the full upload limit is restored because the
                        // per-thread share no longer applies. Example: a limit of 100 with 4 cores
                        // was 25600 per thread and becomes 102400 here.
                        if (fileToBackupIndex == this.backupJob.FilesToBackup.Length - 1)
                        {
                            if (settings != null && settings.UploadLimit != null)
                            {
                                Net.Storage.RemoteStorage.UploadLimit = (settings.UploadLimit.Value * 1024);
                            }
                        }

                        int i;
                        if (threadCount > 1)
                        {
                            filesProgress = 0;

                            ListFilesProgress.Clear();
                            for (int id = 0; id < threadCount; id++)
                            {
                                // Slots whose GetUse returns true and whose file is above the
                                // current threshold are counted, and their sizes collected.
                                if (this.backupJob.FilesProgress[id].GetUse() && this.backupJob.FilesProgress[id].FileSize > largeFileThreshold)
                                {
                                    ListFilesProgress.Add(this.backupJob.FilesProgress[id].FileSize);
                                    filesProgress++;
                                }
                            }

                            // The first file always comes from the front. The next threadCount
                            // files come from the back. After that, the front is taken only while
                            // fewer than (threadCount - halfMinus) / 2 workers are busy with files
                            // larger than largeFileThreshold. Example: with 4 threads, halfMinus is 1, so
                            // the front is used while fewer than 1 such file is in progress.
                            if (fileToBackupIndex == 0)
                            {
                                halfIterator += 1;
                                i = halfIterator;
                            }
                            else if (fileToBackupIndex <= threadCount)
                            {
                                otherIterator -= 1;
                                i = otherIterator;
                            }
                            else
                            {
                                if (filesProgress < (threadCount - halfMinus) / 2)
                                {
                                    halfIterator += 1;
                                    i = halfIterator;
                                    // A null front slot, one already handed out, skips the size
                                    // checks, and the null test below then does nothing for this
                                    // loop index.
                                    if (this.backupJob.FilesToBackup[i] != null)
                                    {
                                        // The front file has the same size as one already in
                                        // progress, so it is put back and the next file from the
                                        // end is taken instead.
                                        foreach (long file in ListFilesProgress)
                                        {
                                            if (this.backupJob.FilesToBackup[i].FileSize == file)
                                            {
                                                // Example: a 20000000-byte file is in progress and
                                                // the front file is also 20000000 bytes, so
                                                // halfIterator steps back and the back cursor
                                                // advances instead; the front file stays for a later
                                                // pick.
                                                halfIterator -= 1;
                                                otherIterator -= 1;
                                                i = otherIterator;
                                                break;
                                            }
                                        }
                                        // Each time a front file under the threshold is picked,
                                        // the threshold halves, starting at 10485760 bytes (10
                                        // MiB). For example 10485760 becomes 5242880.
                                        if (this.backupJob.FilesToBackup[i].FileSize < largeFileThreshold)
                                        {
                                            largeFileThreshold = largeFileThreshold >> 1;
                                        }

                                    }
                                }
                                else
                                {
                                    otherIterator -= 1;
                                    i = otherIterator;
                                }
                            }
                        }
                        else
                        {
                            // With one thread the list is walked in order from the front.
                            i = fileToBackupIndex;
                        }

                        // Null slots are skipped without counting as uploads.
                        if (this.backupJob.FilesToBackup[i] != null)
                        {

                            QueueItem queueItem = null;

                            // The break leaves the for loop, so the remaining files are not sent,
                            // but a partly filled batch collected so far is still added after the
                            // loop.
                            if (this.backupJob.Aborted || threadExit.WaitOne(0, false))
                            {
                                break;
                            }

                            // Waits without limit for a session to come back, checking for abort
                            // once a second.
                            if (CurrentSession.Value == null)
                            {
                                do
                                {
                                    if (this.backupJob.Aborted || threadExit.WaitOne(0, false))
                                    {
                                        // This break leaves only the do-while; the check after it
                                        // then leaves the file loop.
                                        break;
                                    }
                                    System.Threading.Thread.Sleep(1000);
                                } while (CurrentSession.Value == null);
                                if (this.backupJob.Aborted || threadExit.WaitOne(0, false))
                                {
                                    break;
                                }
                            }

                            // CopyFile copies from copyFilePath to snapshotFilePath.
                            // originalFilePath names the file in the job display, builds the
                            // remote path and keys the briefcase queue.
                            string snapshotFilePath = this.backupJob.FilesToBackup[i].SnapshotFilePath;
                            string originalFilePath = this.backupJob.FilesToBackup[i].OriginalFilePath;
                            string copyFilePath = this.backupJob.FilesToBackup[i].CopyFilePath;

                            if (backupSet.BackupSetBackupType == BackupSet.BackupType.HyperV)
                            {
                                // Hyper-V and system-state entries may lack snapshot or copy
                                // paths. In that case the original path is used for both, so they
                                // are not dropped below.
                                if (snapshotFilePath == null || copyFilePath == null)
                                {
                                    snapshotFilePath = copyFilePath = originalFilePath;
                                }
                            }

                            if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState)
                            {
                                if (snapshotFilePath == null || copyFilePath == null)
                                {
                                    snapshotFilePath = copyFilePath = originalFilePath;
                                }
                            }

                            // An entry that is still missing a path is not uploaded. For a
                            // briefcase, its queue item is moved to history so it is not retried.
                            if (snapshotFilePath == null || originalFilePath == null || copyFilePath == null)
                            {
                                if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
                                {
                                    queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(originalFilePath);
                                    BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);
                                    BriefcaseDB.BriefcaseDatabase.InsertToHistory(new HistoryItem(queueItem.File, queueItem.CreationDate, DateTime.Now, queueItem.OperationType));
                                    BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                                }
                            }
                            else
                            {
                                // Progress counts duplicate bytes as done and is measured against
                                // DataToSend.
                                this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.BackupJob.DuplicatesSize, this.BackupJob.DataToSend, true);
                                this.backupJob.File = originalFilePath;
                                this.backupJob.FileProgress = 0;

                                // Stays true for plain files, Exchange and FTP. Database, Hyper-V,
                                // system-state, Firebird, Outlook and EvteToType1 sets turn it
                                // off, which skips the local copy on non-VSS runs and later clears
                                // snapshotFilePath.
                                bool isVersionInfoToCheck = true;

                                string remoteFilePath;

                                if (!backupJob.IsBriefcase)
                                {
                                    remoteFilePath = originalFilePath;

                                    if (!Pelridor.Common.Runtime.RuntimeInfo.IsWindows)
                                    {
                                        remoteFilePath = originalFilePath.Replace(System.IO.Path.DirectorySeparatorChar, '\\');

                                        if (remoteFilePath.IndexOf('\\') == 0)
                                        {
                                            // On non-Windows systems the separators are converted
                                            // to backslashes. A leading separator is doubled, so
                                            // "/home/a" becomes "\\home\a".
                                            remoteFilePath = "\\" + remoteFilePath;
                                        }
                                    }
                                }
                                else
                                {
                                    // Briefcase remote paths are relative to the briefcase root.
                                    remoteFilePath = getRemoteBriefcasePath(originalFilePath, backupSet);
                                }

                                // The type blocks below run in order and each matching one
                                // overwrites remoteFilePath, so the last match wins.
                                if (backupSet.Exchange != null)
                                {
                                    // Example: for a set named Mail, the configuration file goes
                                    // to \\Exchange\Mail\exchange.xml and D:\ex\db.edb goes to
                                    // \\Exchange\Mail\ex\db.edb. EndsWith here is case-sensitive.
                                    if (originalFilePath.EndsWith("exchange.xml"))
                                    {
                                        remoteFilePath = "\\\\Exchange\\" + backupSet.Name + "\\exchange.xml";
                                    }
                                    else
                                    {
                                        // Substring(3) strips the drive prefix, for example "C:\",
                                        // from the local path before it is placed under the
                                        // Exchange remote root.
                                        remoteFilePath = "\\\\Exchange\\" + backupSet.Name + "\\" + originalFilePath.Substring(3);
                                    }
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.HyperV)
                                {
                                    remoteFilePath = Managers.Tools.HVBackup.HVBackupManager.GetReposytoryPath(originalFilePath, this.backupJob.FilesToBackup[i].PathItem, backupSet);
                                    isVersionInfoToCheck = false;
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.MsSql)
                                {
                                    remoteFilePath = Client.ClientService.Managers.Tools.MsSQL.GetReposytoryPath(originalFilePath, this.backupJob.FilesToBackup[i].PathItem, backupSet);
                                    isVersionInfoToCheck = false;
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.FireBird)
                                {
                                    isVersionInfoToCheck = false;
                                    // Firebird and Outlook keep only the file name. Example:
                                    // C:\fb\x.fbk becomes \\Firebird\x.fbk, so same-named files
                                    // from different folders map to one remote path.
                                    remoteFilePath = "\\\\Firebird\\" + System.IO.Path.GetFileName(originalFilePath);
                                }
                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.MsOutlook)
                                {
                                    isVersionInfoToCheck = false;
                                    remoteFilePath = "\\\\Microsoft Outlook\\" + System.IO.Path.GetFileName(originalFilePath);
                                }
                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.PostgreSQL)
                                {
                                    remoteFilePath = Client.ClientService.Managers.Tools.PostgreSQLTools.GetReposytoryPath(originalFilePath, this.backupJob.FilesToBackup[i].PathItem, backupSet);
                                    isVersionInfoToCheck = false;
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.MySQL)
                                {
                                    remoteFilePath = Client.ClientService.Managers.Tools.MySQLTools.GetReposytoryPath(originalFilePath, this.backupJob.FilesToBackup[i].PathItem, backupSet);
                                    isVersionInfoToCheck = false;
                                }

                                // Only the system-state helper fills this out value. It is passed
                                // to every upload task and is null for other types.
                                string msSqlRepozytoryRootPath = null;

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState)
                                {
                                    remoteFilePath = Client.ClientService.Managers.Tools.SystemStateTools.GetRepositoryPath(originalFilePath, this.backupJob.FilesToBackup[i].PathItem, backupSet, out msSqlRepozytoryRootPath);
                                    isVersionInfoToCheck = false;
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
                                {
                                    remoteFilePath = Managers.Tools.Ftp.GetReposytoryPath(originalFilePath, this.backupJob.FilesToBackup[i].PathItem, backupSet);
                                    isVersionInfoToCheck = true;
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.EvteToType1)
                                {
                                    remoteFilePath = Managers.Tools.EvteToType1.GetReposytoryPath(this.backupJob.FilesToBackup[i].PathItem, 
                                                                                                  backupSet.EvteToBackupSet);
                                    isVersionInfoToCheck = false;
                                }

                                IComparisonResult comparisonResult = null;

                                // The type comes from the entry's PathItem path and flags, not
                                // from originalFilePath. Only when that resolves to File is the
                                // server asked for a duplicate.
                                if (LongPathFunctions.GetPathType(this.backupJob.FilesToBackup[i].PathItem.Path, this.backupJob.FilesToBackup[i].PathItem.IsDirectoryExists, this.backupJob.FilesToBackup[i].PathItem.IsFileExists) == LongPathFunctions.PathType.File)
                                {
                                    comparisonResult = SnapshotManager.Instance.CheckDuplicate(originalFilePath, remoteFilePath, backupSet, this.backupJob, volumeShadowCopies, host, briefcaseSettings);
                                }
                                else
                                {
                                    // Directories are not compared against the server. They are
                                    // always treated as different, with -1 parts.
                                    comparisonResult = new ComparisonResult(true, -1, null, false, Guid.Empty);
                                }

                                // For Hyper-V and system-state files that are unchanged, the
                                // result is rebuilt with the fourth flag set, so the file is still
                                // handed to the uploader.
                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.HyperV && comparisonResult.IsDifferent == false)
                                {
                                    comparisonResult = new ComparisonResult(false, comparisonResult.PartsCount, comparisonResult.BackupMethod, true, Guid.Empty);
                                }

                                if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState && comparisonResult.IsDifferent == false)
                                {
                                    comparisonResult = new ComparisonResult(false, comparisonResult.PartsCount, comparisonResult.BackupMethod, true, Guid.Empty);
                                }

                                // The result is stored on the entry as well as passed to the
                                // upload task.
                                this.backupJob.FilesToBackup[i].ComparisonResult = comparisonResult;

                                bool snapshotExists = false;
                                try
                                {
                                    VolumeShadowCopy volumeShadowCopy;
                                    // snapshotExists is set when the copy path's volume root is
                                    // not in the shadow-copy map.
                                    if (!volumeShadowCopies.TryGetValue(LongPathFunctions.GetPathRoot(copyFilePath).ToUpper(), out volumeShadowCopy))
                                    {
                                        snapshotExists = true;
                                    }
                                }
                                catch (Exception err)
                                {
                                    nlogger.ErrorException("getVSSExist", err);
                                }

                                if (this.backupJob.FilesToBackup[i].CopyFile)
                                {
                                    snapshotExists = true;
                                }

                                // The local copy step runs in two cases. One is a local non-VSS
                                // backup whose files are checked by version. The other is a VSS
                                // backup where snapshotExists is true, meaning the volume has no
                                // shadow copy or the file is flagged CopyFile.
                                if ((!isNetwork && !backupSet.UseVSS) && isVersionInfoToCheck || (backupSet.UseVSS && snapshotExists))
                                {
                                    if (briefcaseSettings != null)
                                    {
                                        queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(copyFilePath);

                                        if (queueItem != null && queueItem.Status == QueueItemStatus.Suspended)
                                        {
                                            queueItem = null;
                                        }

                                        if (queueItem == null)
                                        {
                                            // For a briefcase, a file with no queue entry or a
                                            // suspended one is skipped entirely, so it is not
                                            // uploaded.
                                            continue;
                                        }
                                    }

                                    // The item is marked DuringSynchronization before the copy,
                                    // and moved to history only after the upload task is added.
                                    if (queueItem != null)
                                    {
                                        queueItem.Status = QueueItemStatus.DuringSynchronization;
                                        BriefcaseDB.BriefcaseDatabase.UpdateQueue(queueItem);
                                        BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                                    }

                                    // No local copy is made when the comparison reports that the
                                    // file can be duplicated or copied.
                                    if (comparisonResult != null && !comparisonResult.CanBeDuplicated && !comparisonResult.CanBeCopied)
                                    {
                                        try
                                        {
                                            if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
                                            {
                                                CopyFileFTP(backupSet, copyFilePath, snapshotFilePath, this.backupJob.FilesToBackup[i].PathItem);
                                            }
                                            else if (
                                                backupSet.BackupSetBackupType != BackupSet.BackupType.EvteToType1
                                            )
                                            {
                                                this.CopyFile(copyFilePath, snapshotFilePath);
                                            }
                                        }
                                        catch (System.IO.PathTooLongException err)
                                        {
                                            // A path too long for the copy is recorded as an E1008
                                            // warning. continue then skips the upload and leaves
                                            // the slot and any queue item marked
                                            // DuringSynchronization as they are.
                                            this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, copyFilePath, "E1008", GlobalErrors.E1008, err.Message, LogEntryType.Warning));
                                            nlogger.ErrorException("CopyFile", err);
                                            continue;
                                        }
                                        catch (System.Exception err)
                                        {
                                            bool containMssql = false;
                                            bool isFilter = false;

                                            // LogFilter decides whether this failure is hidden.
                                            // Filtered failures are skipped without a detail.
                                            Client.ClientService.Managers.Tools.LogFilter.LogDetaile(copyFilePath, out containMssql, out isFilter, backupSet);

                                            if (!isFilter)
                                            {
                                                this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, copyFilePath, "E1003", GlobalErrors.E1003, err.Message, LogEntryType.Error));
                                                nlogger.ErrorException("CopyFile", err);
                                            }
                                            continue;
                                        }
                                    }
                                }

                                // An abort during the copy stops the loop before the file is
                                // queued for upload; CopyFile has already removed the partial
                                // copy.
                                if (this.backupJob.Aborted)
                                {
                                    break;
                                }

                                if (!isVersionInfoToCheck)
                                {
                                    // For these types the upload task gets a null snapshot path,
                                    // even when a copy was made above.
                                    snapshotFilePath = null;
                                }

                                if (this.checkGroup(this.backupJob.FilesToBackup[i], comparisonResult))
                                {
                                    fileParalelList.Add(new BackupTaskParams(remoteFilePath, snapshotFilePath, originalFilePath, comparisonResult, msSqlRepozytoryRootPath));

                                    // Grouped small files are sent to the parallel uploader in
                                    // batches of 50. Any batch still partly filled after the loop
                                    // is sent at the end.
                                    if (fileParalelList.Count == 50)
                                    {
                                        BackupTaskParams[] bp = fileParalelList.ToArray();
                                        fileParalelList.Clear();
                                        parallelBackup.AddTask(bp, this.backupJob, backupSet, isNetwork);
                                    }
                                }
                                else
                                {
                                    // Files that are not grouped go to the uploader one per task.
                                    parallelBackup.AddTask(new BackupTaskParams[] { new BackupTaskParams(remoteFilePath, snapshotFilePath, originalFilePath, comparisonResult, msSqlRepozytoryRootPath) }, this.backupJob, backupSet, isNetwork);

                                }
                                // Clearing the slot marks the file as handed out. The null checks
                                // above skip slots that have already been processed.
                                this.backupJob.FilesToBackup[i] = null;

                                // The queue item moves to history once the upload task is added,
                                // which can be before ParallelBackup has finished with the file.
                                if (queueItem != null)
                                {
                                    BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);
                                    BriefcaseDB.BriefcaseDatabase.InsertToHistory(new HistoryItem(queueItem.File, queueItem.CreationDate, DateTime.Now, queueItem.OperationType));
                                    BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                                }
                            }
                        }
                    }
                    if (fileParalelList.Count > 0)
                    {
                        parallelBackup.AddTask(fileParalelList.ToArray(), this.backupJob, backupSet, isNetwork);
                    }
                }
                finally
                {
                    // Runs even when the loop throws. An exception stored by ParallelBackup is
                    // then thrown and replaces any exception from the loop.
                    parallelBackup.ReleaseResources();

                    if (parallelBackup.ExecutionException != null)
                    { 
                        throw parallelBackup.ExecutionException;
                    }

                    // Reached only when no stored exception was thrown; otherwise the outer
                    // finally resets the slots' contents instead.
                    this.backupJob.FilesProgress = null;
                }

                if (briefcaseSettings != null)
                {
                    Net.Repository.FileVersionChange[] fileVersionChanges;
                    DateTime lastFileChange;
                    Pelridor.Common.Cryptography.EncryptionKey encryptionKey;

                    // The download key is chosen the same way createUploadTask chooses the
                    // briefcase upload key.
                    switch (briefcaseSettings.EncryptionMethod)
                    {
                        case Pelridor.Common.Cryptography.EncryptionMethod.Shared:
                            {
                                encryptionKey = CurrentSession.Value.GetSharedEncryptionKey();
                                break;
                            }
                        case Pelridor.Common.Cryptography.EncryptionMethod.Custom:
                            {
                                encryptionKey = new Pelridor.Common.Cryptography.CustomEncryptionKey(localAccount.EncryptionKey);
                                break;
                            }
                        case Pelridor.Common.Cryptography.EncryptionMethod.Empty:
                            {
                                encryptionKey = new Pelridor.Common.Cryptography.EmptyEncryptionKey();
                                break;
                            }
                        default:
                            {
                                encryptionKey = CurrentSession.Value.GetDefaultEncryptionKey();
                                break;
                            }
                    }

                    // Delete items are handled in queue order. Each is read again from the queue
                    // so its current status is used.
                    for (int i = 0; i < itemsToDelete.Length; i++)
                    {
                        QueueItem queueItem = itemsToDelete[i];

                        // Waits 1 ms on threadExit so that a stop request ends the deletion loop
                        // between items.
                        if (this.backupJob.Aborted || this.threadExit.WaitOne(1, false))
                        {
                            break;
                        }

                        queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(queueItem.File);

                        // Suspended items stay in the queue untouched.
                        if (queueItem.Status != QueueItemStatus.Suspended)
                        {
                            queueItem.Status = QueueItemStatus.DuringSynchronization;
                            BriefcaseDB.BriefcaseDatabase.UpdateQueue(queueItem);
                            BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);

                            try
                            {
                                 // A server error while deleting is logged, and the item still
                                 // goes to history, so it is not tried again.
                                 BackgroundWorkManager.DeleteProjectFile(getRemoteBriefcasePath(queueItem.File, backupSet), briefcaseSettings.Host, briefcaseSettings.ProjectName);
                            }
                            catch (PelridorExecutionException pelridorEx)
                            {
                                nlogger.ErrorException(pelridorEx.Message, pelridorEx);
                            }

                            BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);
                            BriefcaseDB.BriefcaseDatabase.InsertToHistory(new HistoryItem(queueItem.File, queueItem.CreationDate, DateTime.Now, queueItem.OperationType));
                            BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                        }

                        if (this.backupJob.Aborted)
                        {
                            break;
                        }
                    }

                    // Without a cache no server changes are pulled and Backup returns; the finally
                    // blocks still run.
                    if (Cache.Value == null)
                    {
                        return;
                    }

                    lastFileChange = Cache.Value.RemoteVersionsTimestampUTC;

                    // Server changes are pulled only when the server timestamp is newer than the
                    // last one applied. Otherwise queued downloads are dropped.
                    if (backupSet.LastFileChangeTimestampUTC < lastFileChange)
                    {
                        try
                        {
                            RemoteRepository.ResponseTimeout = int.Parse(ConfigurationManager.AppSettings["RepositoryResponseTimeoutHigh"]);
                            // Changes since the last applied timestamp are fetched. With none, the
                            // stored timestamp jumps to the server's; otherwise it advances change
                            // by change below.
                            fileVersionChanges = BackgroundWorkManager.GetMergedChanges(briefcaseSettings.Host, briefcaseSettings.ProjectName, backupSet.LastFileChangeTimestampUTC);
                            if (fileVersionChanges.Length == 0)
                            {
                                backupSet.LastFileChangeTimestampUTC = lastFileChange;
                            }

                        }
                        finally
                        {
                            RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
                        }
                    }
                    else
                    {
                        // With nothing new on the server, leftover Download items are dropped from
                        // the queue and the change list is empty.
                        QueueItem[] queue = BriefcaseDB.BriefcaseDatabase.GetQueue();
                        if (queue.Length > 0)
                        {
                            foreach (QueueItem item in queue)
                            {
                                if (item.OperationType == QueueItemOperationType.Download)
                                {
                                    BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(item);
                                }
                            }
                        }
                        fileVersionChanges = new Net.Repository.FileVersionChange[] { };
                    }

                    {
                        // Two passes over the changes: the first replaces the queue entry for each
                        // affected path, the second downloads or deletes files whose entries are
                        // still queued.
                        List<BriefcaseDB.QueueItemEntity> queueEntities = new List<BriefcaseDB.QueueItemEntity>();

                        foreach (Net.Repository.FileVersionChange change in fileVersionChanges)
                        {
                            string path;

                            // One leading backslash is removed so Path.Combine does not treat the
                            // server path as rooted.
                            if (change.Path[0] == '\\')
                            {
                                path = getLocalBriefcasePath(change.Path.Remove(0, 1), backupSet);
                            }
                            else
                            {
                                path = getLocalBriefcasePath(change.Path, backupSet);
                            }

                            // Paths over 259 characters, or folders over 247, are skipped with a
                            // user-visible error. Paths that resolve outside the briefcase are
                            // skipped too.
                            if (path.Length > 259)
                            {
                                try
                                {
                                    // The try guards only the logging; either way the change is
                                    // skipped.
                                    string error = string.Format(GlobalResources.SYNC_FAILED_PATH_TOO_LONG_FORMAT, change.Path);
                                    MiniLogger.Instance.UserLog(LogEntryType.Error, error, string.Empty, String.Empty);
                                    nlogger.Error(error);
                                    continue;
                                }
                                catch (Exception err)
                                {
                                    nlogger.ErrorException(err.Message, err);
                                    continue;
                                }
                            }
                            // Example: a path whose folder part is 250 characters fails here even
                            // though the whole path may be 255 characters.
                            if (247 < System.IO.Path.GetDirectoryName(path).Length)
                            {
                                
                                string error = string.Format(GlobalResources.SYNC_FAILED_PATH_TOO_LONG_FORMAT, change.Path);
                                MiniLogger.Instance.UserLog(LogEntryType.Error, error, string.Empty, String.Empty);
                                nlogger.Error(error);
                                continue;
                            }

                            if (!isInsideBriefcase(path, backupSet))
                            {
                                nlogger.Error(string.Format("Backup: path outside briefcase folder skipped: {0}", change.Path));
                                continue;
                            }

                            // Each change becomes a Download item dated by its change time
                            // converted to local time; delete changes become Delete items.
                            QueueItem item = new QueueItem(path, change.ChangeDateUTC.ToLocalTime(), QueueItemOperationType.Download, QueueItemStatus.ToSynchronize);

                            if (change.ChangeType == Net.Repository.FileVersionChangeType.Delete)
                            {
                                item.OperationType = QueueItemOperationType.Delete;
                            }

                            // Ticks / 10000 gives milliseconds, so MaxDifference is added in
                            // milliseconds. Length is read only after File.Exists is true, since
                            // it throws for a missing file.
                            FileInfo localFile = new FileInfo(path);
                            long localFileModificationTime = localFile.LastWriteTime.Ticks / 10000;
                            long fileVersionModificationTime = change.VersionInfo.ModificationDate.Ticks / 10000;

                            bool skip = false;
                            if (change.ChangeType == Net.Repository.FileVersionChangeType.Create)
                            {
                                // A create is skipped when the local file already matches the
                                // server version in size and timestamp. A delete is skipped when
                                // the local file is missing, differs in size, or is older than the
                                // server version by more than MaxDifference.
                                if (System.IO.File.Exists(path) && localFile.Length == change.VersionInfo.Size && !Pelridor.Common.Utils.DateTimeComparer.Compare(localFile.LastWriteTime, change.VersionInfo.ModificationDate))
                                {
                                    skip = true;
                                }
                            }
                            else if (change.ChangeType == Net.Repository.FileVersionChangeType.Delete)
                            {
                                if (System.IO.File.Exists(path))
                                {
                                    if (localFile.Length != change.VersionInfo.Size || localFileModificationTime + Pelridor.Common.Utils.DateTimeComparer.MaxDifference < fileVersionModificationTime)
                                    {
                                        skip = true;
                                    }
                                }
                                else
                                {
                                    skip = true;
                                }
                            }

                            // Any existing entry for the path is removed first, so a server change
                            // replaces a pending local change to the same file even when the
                            // server change itself is skipped.
                            QueueItem queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(item.File);

                            if (queueItem != null)
                            {
                                BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);
                            }

                            if (!skip)
                            {
                                queueEntities.Add(new BriefcaseDB.QueueItemEntity(item));
                            }
                        }

                        // All kept entries are inserted in one call.
                        BriefcaseDB.BriefcaseDatabase.InsertToQueue(queueEntities.ToArray());

                        // Second pass over the same changes, applying them to the local folder.
                        foreach (Pelridor.Client.Net.Repository.FileVersionChange fileVersionChange in fileVersionChanges)
                        {
                            string path;

                            if (fileVersionChange.Path[0] == '\\')
                            {
                                path = getLocalBriefcasePath(fileVersionChange.Path.Remove(0, 1), backupSet);
                            }
                            else
                            {
                                path = getLocalBriefcasePath(fileVersionChange.Path, backupSet);
                            }

                            // The same length limits and root check as in the first pass, without
                            // logging again.
                            if (path.Length <= 259 && System.IO.Path.GetDirectoryName(path).Length <= 247 && isInsideBriefcase(path, backupSet))
                            {
                                if (fileVersionChange.ChangeType == Net.Repository.FileVersionChangeType.Create)
                                {
                                    bool skip = false;

                                    if (System.IO.File.Exists(path))
                                    {
                                        FileInfo localFile = new FileInfo(path);
                                        long localFileModificationTime = localFile.LastWriteTime.Ticks / 10000;
                                        long fileVersionModificationTime = fileVersionChange.VersionInfo.ModificationDate.Ticks / 10000;

                                        // A download happens when the local file is missing or
                                        // older than the server version by more than
                                        // MaxDifference.
                                        if (localFileModificationTime + Pelridor.Common.Utils.DateTimeComparer.MaxDifference < fileVersionModificationTime)
                                        {
                                            skip = true;
                                        }
                                    }
                                    else
                                    {
                                        skip = true;
                                    }

                                    if (skip)
                                    {
                                        // The download is written to a temp file that the watcher
                                        // ignores, then moved into place. The target path is
                                        // ignored for 10 seconds so the move is not queued back as
                                        // a local change.
                                        string tempFile = System.IO.Path.Combine(backupSet.BriefcasePath, Guid.NewGuid() + ".tmp");
                                        System.IO.Stream sourceStream = null;

                                        BriefcaseManager.Instance.AddIgnored(tempFile, DateTime.MaxValue);

                                        QueueItem queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(path);

                                        // Only changes whose entry survived the first pass are
                                        // downloaded; skipped changes have no queue entry by now.
                                        if (queueItem != null)
                                        {
                                            bool success = false;
                                            try
                                            {
                                                queueItem.Status = QueueItemStatus.DuringSynchronization;
                                                BriefcaseDB.BriefcaseDatabase.UpdateQueue(queueItem);
                                                BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);

                                                string dir = System.IO.Path.GetDirectoryName(path);

                                                if (!System.IO.Directory.Exists(dir))
                                                {
                                                    System.IO.Directory.CreateDirectory(dir);
                                                }

                                                // A change whose file name is "." only ensures its
                                                // folder exists; no file is written.
                                                if (System.IO.Path.GetFileName(path) != ".")
                                                {
                                                    sourceStream = System.IO.File.Create(tempFile);

                                                    // A zero-byte version leaves the temp file empty
                                                    // without contacting storage.
                                                    if (0 < fileVersionChange.VersionInfo.Size)
                                                    {
                                                        // IsPartial chooses the download helper. Both report
                                                        // through DownloadCallBack, which can abort on
                                                        // threadExit.
                                                        if (fileVersionChange.VersionInfo.IsPartial)
                                                        {
                                                            BackupHelper.DownloadPartial(sourceStream, fileVersionChange.VersionInfo, encryptionKey, DownloadCallBack);
                                                        }
                                                        else
                                                        {
                                                            BackupHelper.DownloadRegular(sourceStream, fileVersionChange.VersionInfo, encryptionKey, DownloadCallBack);
                                                        }
                                                    }

                                                    sourceStream.Close();
                                                    sourceStream = null;

                                                    BriefcaseManager.Instance.AddIgnored(path, DateTime.Now.AddSeconds(10));

                                                    // The old file is deleted first because File.Move
                                                    // throws when the target exists.
                                                    if (System.IO.File.Exists(path))
                                                    {
                                                        System.IO.File.Delete(path);
                                                    }

                                                    System.IO.File.Move(tempFile, path);
                                                    // The server modification time is applied so the
                                                    // size and time comparisons in sync and in the
                                                    // passes above match the server version.
                                                    System.IO.File.SetLastWriteTime(path, fileVersionChange.VersionInfo.ModificationDate);
                                                }

                                                success = true;
                                            }
                                            catch (Exception err)
                                            {
                                                nlogger.ErrorException(err.Message, err);
                                                // Failures are logged and rethrown, ending the
                                                // briefcase pass. The finally still removes the
                                                // queue entry, but only a success is written to
                                                // history.
                                                throw err;
                                            }
                                            finally
                                            {
                                                if (sourceStream != null)
                                                {
                                                    sourceStream.Close();
                                                    sourceStream = null;
                                                }

                                                if (System.IO.File.Exists(tempFile))
                                                {
                                                    System.IO.File.Delete(tempFile);
                                                }

                                                // The entry is read again so history gets its
                                                // current values after the status update above.
                                                queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(queueItem.File);

                                                BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);

                                                if (success)
                                                {
                                                    BriefcaseDB.BriefcaseDatabase.InsertToHistory(new HistoryItem(queueItem.File, queueItem.CreationDate, DateTime.Now, queueItem.OperationType));
                                                }

                                                BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                                            }
                                        }
                                    }

                                    // The timestamp advances to each processed change's time, and
                                    // briefcaseLastUpdatedUTC marks that the set must be saved in
                                    // the outer finally.
                                    if (backupSet.LastFileChangeTimestampUTC != fileVersionChange.ChangeDateUTC)
                                    {
                                        backupSet.LastFileChangeTimestampUTC = fileVersionChange.ChangeDateUTC;
                                        briefcaseLastUpdatedUTC = backupSet.LastFileChangeTimestampUTC;
                                    }
                                }
                                else
                                {
                                    // A delete removes the local file only when it matches the
                                    // server version in size and time and its entry is still
                                    // queued. Empty parent folders are then removed.
                                    if (System.IO.File.Exists(path))
                                    {
                                        System.IO.FileInfo localFile = new System.IO.FileInfo(path);

                                        if (localFile.Length == fileVersionChange.VersionInfo.Size && !Pelridor.Common.Utils.DateTimeComparer.Compare(localFile.LastWriteTime, fileVersionChange.VersionInfo.ModificationDate))
                                        {
                                            QueueItem queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(path);

                                            if (queueItem != null)
                                            {

                                                queueItem.Status = QueueItemStatus.DuringSynchronization;
                                                BriefcaseDB.BriefcaseDatabase.UpdateQueue(queueItem);
                                                BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);

                                                BriefcaseManager.Instance.AddIgnored(path, DateTime.Now.AddSeconds(10));

                                                System.IO.File.Delete(path);

                                                deleteEmptyFolder(path, backupSet.BriefcasePath);
                                                queueItem = BriefcaseDB.BriefcaseDatabase.GetQueueItem(queueItem.File);
                                                BriefcaseDB.BriefcaseDatabase.DeleteFromQueue(queueItem);
                                                BriefcaseDB.BriefcaseDatabase.InsertToHistory(new HistoryItem(queueItem.File, queueItem.CreationDate, DateTime.Now, queueItem.OperationType));
                                                BriefcaseManager.Instance.SetDateUpdated(DateTime.Now);
                                            }
                                        }
                                    }

                                    if (backupSet.LastFileChangeTimestampUTC != fileVersionChange.ChangeDateUTC)
                                    {
                                        backupSet.LastFileChangeTimestampUTC = fileVersionChange.ChangeDateUTC;
                                        briefcaseLastUpdatedUTC = backupSet.LastFileChangeTimestampUTC;
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (System.Exception err)
            {
                nlogger.ErrorException("Backup catch", err);
                throw;
            }
            finally
            {
                // The slots are still present here when ParallelBackup's stored exception was
                // thrown before FilesProgress was set to null.
                if (this.backupJob.FilesProgress != null)
                {
                    foreach (FileProgressStruct item in this.backupJob.FilesProgress)
                    {
                        item.File = "";
                        item.FileProgress = 0;
                        item.FileSize = 0;
                    }
                }
                try
                {
                    // The set is saved here only when a briefcase change moved the timestamp.
                    if (briefcaseSettings != null && briefcaseLastUpdatedUTC != null)
                    {
                        SettingsManager.Instance.UpdateBackupSet(backupSet, false);
                    }

                    Utils.RepositoryReady();

                    // The upload task is closed only for regular sets; a briefcase keeps its
                    // cached task. Timestamps are refreshed whenever a task exists.
                    if (uploadTaskInfo != null)
                    {
                        if(briefcaseSettings==null)
                        {
                            BackgroundWorkManager.CloseUploadTask(uploadTaskInfo, uploadTaskSummary);
                        }
                        RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);
                    }

                    if (backupSet.MssqlBackup_Server != null)
                    {
                        if (backupSet.MssqlBackup_Full != null)
                        {
                            if (backupSet.MssqlBackup_Full.Value == true && uploadTaskSummary.IsFileAccessError == false && uploadTaskSummary.IsNotEnoughFreeSpaceError == false && uploadTaskSummary.IsUnknownError == false)
                            {
                                if (backupSet.MssqlBackup_DifferentialCount != null)
                                {
                                    // Example: with MssqlBackup_FullValue 7, the differential
                                    // count runs 1 to 6 and then wraps back to 1. It advances only
                                    // after a full-enabled run with no access, space or unknown
                                    // upload errors.
                                    if (backupSet.MssqlBackup_FullValue - 1 <= backupSet.MssqlBackup_DifferentialCount)
                                    {
                                        backupSet.MssqlBackup_DifferentialCount = 1;
                                    }
                                    else
                                    {
                                        backupSet.MssqlBackup_DifferentialCount = backupSet.MssqlBackup_DifferentialCount + 1;
                                    }
                                }
                                else
                                {
                                    backupSet.MssqlBackup_DifferentialCount = 1;
                                }
                            }
                        }
                    }

                    // An abort turns TryAgain off and, for system-state sets, calls
                    // WBAdminStopJob.
                    if (this.backupJob.Aborted)
                    {
                        backupSet.TryAgain = false;

                        if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState)
                        {
                            Client.ClientService.Managers.Tools.SystemStateTools.WBAdminStopJob();
                        }
                    }
                }
                finally
                {
                    try
                    {
                        // Snapshots are deleted only when an upload task exists and the run is not
                        // a network run.
                        if (uploadTaskInfo != null && !isNetwork)
                        {
                            SnapshotManager.Instance.DeleteSnapshotsForBackupSet(snapshots);
                        }

                        try
                        {
                            if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState && backupSet.SystemStateBackup.ClearTmpPath)
                            {
                                Client.ClientService.Managers.Tools.SystemStateTools.WBAdminDeleteTempData(backupSet);
                            }
                        }
                        catch (Exception err)
                        {
                        }

                        // Progress ends at 100 whatever the outcome.
                        this.backupJob.Progress = 100;
                    }
                    finally
                    {
                        // Unnamed sets refresh the repository timestamps once more, even when the
                        // steps above failed.
                        if (backupSet.Name == null)
                        {
                            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a file joins a 50-file batch. Any exception, for example from a null
        /// comparison result, means the file is sent alone.
        /// </summary>
        private bool checkGroup(Client.Common.Entities.FileToBackup fileBackup, IComparisonResult comparisonResult)
        {
            try
            {
                // Paths containing "$$" after the first character are never grouped.
                if (!string.IsNullOrEmpty(fileBackup.OriginalFilePath) && fileBackup.OriginalFilePath.IndexOf("$$") > 0)
                {
                    return false;
                }

                if (comparisonResult.CanBeCopied || comparisonResult.CanBeDuplicated)
                {
                    return false;
                }

                // Only changed files that are non-empty and smaller than COPY_BUFFER_SIZE (102400
                // bytes) are grouped. Example: a 50000-byte changed file is grouped, while 0-byte
                // and 102400-byte files are sent alone.
                if (comparisonResult.IsDifferent && fileBackup.FileSize < COPY_BUFFER_SIZE && fileBackup.FileSize > 0)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        private void deleteEmptyFolder(string path, string briefcasePath)
        {
            string dir;
            // Walks up from the deleted file, removing each empty parent folder until the
            // briefcase root is reached. The paths are compared as exact strings.
            while (path != briefcasePath)
            {
                dir = System.IO.Path.GetDirectoryName(path);

                if (dir == briefcasePath)
                {
                    return;
                }

                // A folder is removed only when it has no files and no subfolders. A failed delete
                // is ignored and the walk still moves up one level.
                if (System.IO.Directory.GetFiles(dir).Length == 0 && System.IO.Directory.GetDirectories(dir).Length == 0)
                {
                    try
                    {
                        System.IO.Directory.Delete(dir, false);
                    }
                    catch
                    {
                    }
                }

                path = dir;
            }
        }

        /// <summary>
        /// Refreshes the Exchange configuration against the server, gets the files to back up,
        /// writes the configuration to exchange.xml in the temp folder, and makes these paths the
        /// set's PathItem.
        /// </summary>
        private void BackupExchangePrepare(BackupSet backupSet)
        {
            ExchangeConfig exchangeConfig = backupSet.Exchange;

            bool impersonate = backupSet.ImpersonationEnabled != null && backupSet.ImpersonationEnabled.Value;

            // Impersonation credentials are passed only when impersonation is enabled; otherwise
            // both are null.
            ExchangeConfig exchangeServerConfiguration = ExchangeManager.Instance.GetServerConfiguration(impersonate ? backupSet.ImpersonationUser : null, impersonate ? backupSet.ImpersonationPassword : null);

            exchangeConfig = ExchangeManager.Instance.SynchronizeConfiguration(exchangeConfig, exchangeServerConfiguration);

            string tmpPath;
            if (!string.IsNullOrEmpty(exchangeConfig.TmpPath))
            {
                tmpPath = exchangeConfig.TmpPath;
            }
            else
            {
                tmpPath = SnapshotManager.Instance.GetTempPath();
            }

            string backupPath = tmpPath;

            string[] files = ExchangeManager.Instance.GetFileList(impersonate ? backupSet.ImpersonationUser : null, impersonate ? backupSet.ImpersonationPassword : null, exchangeConfig);

            List<PathItem> pathItems = new List<PathItem>();

            foreach (string file in files)
            {
                pathItems.Add(new PathItem(file));
            }

            // The folder is created only right before the XML is written, after the file list was
            // fetched.
            if (!Directory.Exists(backupPath))
            {
                Directory.CreateDirectory(backupPath);
            }

            // The server configuration is written next to the Exchange files and backed up with
            // them.
            ExchangeManager.Instance.WriteConfigToXML(Path.Combine(backupPath, "exchange.xml"), exchangeConfig);
            pathItems.Add(new PathItem(Path.Combine(backupPath, "exchange.xml")));

            backupSet.PathItem = pathItems.ToArray();
        }

        /// <summary>
        /// Copies each listed Outlook file into the backup folder through VSSFileCopy, then points
        /// PathItem at the copies. An empty Outlook_Folder falls back to the snapshot temp path.
        /// </summary>
        private void BackupOutlook(BackupSet backupSet)
        {
            string moduleDirectory = Pelridor.Common.Runtime.CurrentAssembly.GetDirectory();
            string outlook_Files = backupSet.Outlook_File;
            string backupPath = backupSet.Outlook_Folder;

            if (String.IsNullOrEmpty(backupPath))
            {
                backupPath = SnapshotManager.Instance.GetTempPath();
            }

            Directory.CreateDirectory(backupPath);

            List<PathItem> pathItems = new List<PathItem>();

            // Outlook file paths are separated by '?'. Each file is copied through VSS into the
            // target folder under its own name.
            foreach (string outlook_File in outlook_Files.Split('?'))
            {
                string filePath = Path.Combine(backupPath, Path.GetFileName(outlook_File));
                pathItems.Add(new PathItem(filePath));
                Pelridor.Client.Common.Utils.VSSFileCopy.Execute(outlook_File, filePath, moduleDirectory, false, BrandParameters.VSSsuffix);
            }

            backupSet.PathItem = pathItems.ToArray();
        }

        /// <summary>
        /// Collapses per-file E1003 entries into one entry per folder when every backed-up file
        /// under that folder failed with E1003. Without a file list the details are returned
        /// unchanged.
        /// </summary>
        private List<LogDetailesEntry> mergeSubdirectoriesInBackupLog(List<LogDetailesEntry> logs, FileToBackup[] filestoBackup)
        {
            if (filestoBackup == null) return logs;
            List<LogDetailesEntry> newLogDetails = new List<LogDetailesEntry>();
            List<Client.Common.Entities.FileToBackup> tmpBackup = new List<Client.Common.Entities.FileToBackup>(filestoBackup);
            List<string> tmpErrorPaths = new List<string>();


            foreach (LogDetailesEntry log in logs)
            {
                // Entries with no path or with 260 or more characters pass through unchanged.
                if (log.Path.Length == 0)
                {
                    newLogDetails.Add(log);
                    continue;
                }

                if (log.Path.Length >= 260)
                {
                    newLogDetails.Add(log);
                    continue;
                }

                FileInfo errorDetail = new FileInfo(log.Path);

                try
                {
                    string errorFileDir = errorDetail.Directory.ToString();

                    // itm counts list entries whose path starts with the folder path and is
                    // longer, which includes files in subfolders; jtm counts E1003 details the
                    // same way. Example: C:\d\a and C:\d\b both failing give itm = jtm = 2.
                    int itm = tmpBackup.Where(x => !string.IsNullOrEmpty(x.OriginalFilePath) &&
                        x.OriginalFilePath.Length.CompareTo(errorFileDir.Length) > 0 &&
                   x.OriginalFilePath.Substring(0, errorFileDir.Length).Equals(errorFileDir)).Count();

                    int jtm = logs.Where(y => !string.IsNullOrEmpty(y.Path) &&
                                                y.Path.Length.CompareTo(errorFileDir.Length) > 0 &&
                                                y.Path.Substring(0, errorFileDir.Length).Equals(errorFileDir) &&
                                                y.ErrorCode == "E1003").Count();
                    // When every file being backed up in a folder failed with E1003, one folder
                    // entry with the count replaces the per-file entries. Only one such entry is
                    // added per folder.
                    if (itm.Equals(jtm) && itm > 0)
                    {
                        if (!tmpErrorPaths.Contains(errorFileDir))
                        {
                            tmpErrorPaths.Add(errorFileDir);
                            // The folder entry keeps the first matching entry's date and type and
                            // appends the count to its error text, as in "msg : 2".
                            newLogDetails.Add(new LogDetailesEntry(log.CreationDate, errorFileDir, "E1003", GlobalErrors.E1003, string.Format("{0} : {1}", log.Error, itm), log.LogType));
                        }
                    }
                    else
                    {
                        newLogDetails.Add(log);
                    }

                }
                catch (Exception err)
                {
                    // Any failure while examining an entry keeps that entry unchanged.
                    newLogDetails.Add(log);
                }
            }

            return newLogDetails;
        }

        /// <summary>
        /// Removes E1004 entries that duplicate an E1003 entry for the same path and returns the
        /// rest ordered by CreationDate.
        /// </summary>
        List<LogDetailesEntry> cleanDuplicatedentriesInBackupLog(List<LogDetailesEntry> logs)
        {
            System.Linq.IOrderedEnumerable<LogDetailesEntry> v = logs.OrderByDescending(p => p.ErrorCode);
            List<LogDetailesEntry> cleanLogs = new List<LogDetailesEntry>();
            foreach (LogDetailesEntry entry in v)
            {
                // E1004 entries are dropped when an E1003 entry exists for the same path. Sorting
                // by descending code first, then by creation date, puts the list back in time
                // order.
                if (entry.ErrorCode.Equals("E1004") && logs.Find(x => x.ErrorCode == "E1003" && x.Path == entry.Path) != null)
                {
                    continue;
                }

                cleanLogs.Add(entry);
            }

            // OrderBy is stable, so entries with equal dates keep the descending-code order from
            // above.
            return cleanLogs.OrderBy(p => p.CreationDate).ToList();
        }

        /// <summary>
        /// Downloads the FTP file into snapshotFilePath. On failure it tries to delete the partial
        /// file and rethrows; FileProgress is reset only on success.
        /// </summary>
        void CopyFileFTP(BackupSet backupSet, string copyFilePath, string snapshotFilePath, PathItem PathItem)
        {
            this.backupJob.State = BackupState.FileCopying;
            try
            {
                Managers.Tools.Ftp.Download(backupSet.FtpBackupSet, copyFilePath, snapshotFilePath, this.backupJob, PathItem);
            }
            catch
            {
                try
                {
                    System.IO.File.Delete(snapshotFilePath);
                }
                catch
                {
                }

                throw;
            }
            this.backupJob.FileProgress = 0;
        }

        /// <summary>
        /// Copies the source to the snapshot path for upload, reporting per-file progress and
        /// stopping when the job is aborted.
        /// </summary>
        private void CopyFile(string copyFilePath, string snapshotFilePath)
        {
            this.backupJob.State = BackupState.FileCopying;
            try
            {
                // Paths of 260 characters or more go through LongPathFunctions in one call, with
                // no progress updates or abort check; shorter ones are streamed in chunks below.
                if (copyFilePath.Length >= 260 || snapshotFilePath.Length >= 260)
                {
                    using (new FileSystemAction(snapshotFilePath))
                    {
                        System.IO.Directory.CreateDirectory(LongPathFunctions.GetDirectoryName(snapshotFilePath));
                    }

                    // Paths of 260 or more characters get the \\?\ prefix so the long-path copy
                    // can reach them. A path that already has the prefix is left as it is.
                    copyFilePath = copyFilePath.StartsWith("\\\\?\\") ? copyFilePath : "\\\\?\\" + copyFilePath;
                    using (new FileSystemAction(copyFilePath, snapshotFilePath))
                    {
                        LongPathFunctions.CopyFile(copyFilePath, snapshotFilePath, true);
                    }
                }
                else
                {
                    // The source is opened with FileShare.ReadWrite so a file still open for
                    // writing elsewhere can be read, and the target is created or truncated.
                    using (System.IO.FileStream sourceStream = System.IO.File.Open(copyFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                    {
                        long fileLength = sourceStream.Length;
                        long fileLengthTmp = 0;

                        // The first read is no larger than the file itself, so a file of 0 bytes
                        // reads 0 bytes once and the loop exits at once.
                        int COPY_BUFFER_SIZE_TMP = (int)(fileLength > COPY_BUFFER_SIZE ? COPY_BUFFER_SIZE : fileLength);
                        
                        using (new FileSystemAction(snapshotFilePath))
                        {
                            System.IO.Directory.CreateDirectory(LongPathFunctions.GetDirectoryName(snapshotFilePath));
                        }

                        using (System.IO.FileStream targetStream = System.IO.File.Open(snapshotFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read))
                        {
                            do
                            {
                                if (this.backupJob.Aborted)
                                {
                                    break;
                                }

                                byte[] data = new byte[COPY_BUFFER_SIZE];
                                int copyTmp = sourceStream.Read(data, 0, COPY_BUFFER_SIZE_TMP);
                                // A zero-byte read while bytes remain means the file got shorter
                                // during the copy. The EndOfStreamException sends it to the catch,
                                // which deletes the partial copy.
                                if (copyTmp == 0 && COPY_BUFFER_SIZE_TMP > 0)
                                {
                                    throw new System.IO.EndOfStreamException();
                                }
                                targetStream.Write(data, 0, copyTmp);

                                fileLengthTmp += copyTmp;
                                // The next read size is the smaller of the buffer and the bytes
                                // still left. Example: for a 250000-byte file the reads are
                                // 102400, 102400 and then 45200.
                                COPY_BUFFER_SIZE_TMP = (int)((fileLength - fileLengthTmp) > COPY_BUFFER_SIZE ? COPY_BUFFER_SIZE : fileLength - fileLengthTmp);

                                // Example: 102400 of 250000 bytes gives 40; an empty file reports
                                // 100 at once.
                                if (fileLength == 0)
                                {
                                    this.backupJob.FileProgress = 100;
                                }
                                else
                                {
                                    this.backupJob.FileProgress = (int)((fileLengthTmp * 100) / fileLength);
                                }
                            } while (fileLengthTmp != fileLength);
                        }

                        // Fewer bytes were copied than expected, which happens after an abort
                        // breaks out of the loop. The partial snapshot copy is removed so it is
                        // not uploaded.
                        if (fileLengthTmp != fileLength)
                        {
                            try
                            {
                                using (new FileSystemAction(snapshotFilePath))
                                {
                                    System.IO.File.Delete(snapshotFilePath);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including the end-of-stream case, deletes the target and rethrows.
                // Backup then records it as E1008 for too-long paths or E1003 otherwise.
                try
                {
                    using (new FileSystemAction(snapshotFilePath))
                    {
                        System.IO.File.Delete(snapshotFilePath);
                    }
                }
                catch
                {
                }
                throw;
            }

            // FileProgress returns to 0 only after a successful copy.
            this.backupJob.FileProgress = 0;
        }

        private static int getUnixFilePermissions(Mono.Unix.FileAccessPermissions permissions)
        {
            int value = (int)permissions;
            // Packs the low nine permission bits into an octal-looking decimal, three bits per
            // digit. Example: rwxr-x--- is 488 (0b111101000), giving 7*100 + 5*10 + 0 = 750.
            return ((value & 448) >> 6) * 100 + ((value & 56) >> 3) * 10 + ((value & 7) >> 0);
        }

        /// <summary>
        /// Reads owner, group, mode bits and the link target of a Unix path into the metadata
        /// string of localFileInfo. Returns true for a symbolic link, and false otherwise or when
        /// localFileInfo is null.
        /// </summary>
        private static bool setUnixFilePermissions(string path, LocalFileInfo localFileInfo)
        {
            if (localFileInfo == null)
            {
                return false;
            }

            Mono.Unix.UnixFileInfo unixFileInfo = new Mono.Unix.UnixFileInfo(path);
            // UnixSymbolicLinkInfo describes the link itself while UnixFileInfo follows it, so
            // owner and mode come from the target and the link test from the path.
            Mono.Unix.UnixSymbolicLinkInfo unixLinkInfo = new Mono.Unix.UnixSymbolicLinkInfo(path);

            Pelridor.Common.Functionality.Description.FilePermissionsMetadata fileMetadata = new Pelridor.Common.Functionality.Description.FilePermissionsMetadata();
            fileMetadata.OwnerName = unixFileInfo.OwnerUser.UserName;
            fileMetadata.GroupName = unixFileInfo.OwnerGroup.GroupName;
            fileMetadata.Permissions = getUnixFilePermissions(unixFileInfo.FileAccessPermissions);
            fileMetadata.LinkPath = ((int)unixLinkInfo.FileType == (int)Mono.Unix.FileTypes.SymbolicLink ? unixLinkInfo.ContentsPath : null);

            localFileInfo.Metadata = fileMetadata.GetString();

            return ((int)unixLinkInfo.FileType == (int)Mono.Unix.FileTypes.SymbolicLink);
        }

        /// <summary>
        /// Picks the host, project and encryption key for the run and asks the server for an upload
        /// task. Briefcases cache the task in CredentialsManager and reuse it.
        /// </summary>
        private static UploadTaskInfo createUploadTask(BackupSet backupSet, LocalAccount localAccount, BriefcaseSettings briefcaseSettings)
        {
            Utils.RepositoryReady();
            Host host;
            string projectName = null;
            Pelridor.Common.Cryptography.EncryptionKey finalEncryptionKey = null;
            UploadTaskInfo uploadData = null;


            // Briefcase sets take host, project and key method from their settings; an unknown
            // method falls back to the session's default key.
            if (briefcaseSettings != null)
            {
                host = briefcaseSettings.Host;
                projectName = briefcaseSettings.ProjectName;

                switch (briefcaseSettings.EncryptionMethod)
                {
                    case Pelridor.Common.Cryptography.EncryptionMethod.Shared:
                        {
                            finalEncryptionKey = CurrentSession.Value.GetSharedEncryptionKey();
                            break;
                        }
                    case Pelridor.Common.Cryptography.EncryptionMethod.Custom:
                        {
                            finalEncryptionKey = new Pelridor.Common.Cryptography.CustomEncryptionKey(localAccount.EncryptionKey);
                            break;
                        }
                    case Pelridor.Common.Cryptography.EncryptionMethod.Empty:
                        {
                            finalEncryptionKey = new Pelridor.Common.Cryptography.EmptyEncryptionKey();
                            break;
                        }
                    default:
                        {
                            finalEncryptionKey = CurrentSession.Value.GetDefaultEncryptionKey();
                            break;
                        }
                }
            }
            else
            {
                // Regular sets use the local host name with the default hardware id and the set's
                // name as project; a null name uses the overload without a project.
                host = new PhysicalHost(CredentialsManager.Instance.HostName, HardwareId.DefaultValue);
                projectName = backupSet.Name;

                #region EncryptionKey

                // A stored custom key wins over the session's default key.
                if (localAccount.EncryptionKey == null)
                {
                    finalEncryptionKey = CurrentSession.Value.GetDefaultEncryptionKey();      
                }
                else
                {
                    finalEncryptionKey = new Pelridor.Common.Cryptography.CustomEncryptionKey(localAccount.EncryptionKey);
                }

                // NonEncrypted overrides any custom or default key.
                if (backupSet.NonEncrypted == true)
                {
                    finalEncryptionKey = new Pelridor.Common.Cryptography.EmptyEncryptionKey();
                }

                #endregion
            }

            // A briefcase reuses one cached upload task across runs. Regular backups create a new
            // task each time.
            if (briefcaseSettings == null || CredentialsManager.Instance.BriefcaseUploadTaskInfo == null)
            {
                ProductKeyInfo productKeyInfo = RemoteRepository.GetProductKeyInfo(Cache.Value, CurrentSession.Value);
                // When IsExpiring is true no task is created and an exception with the
                // PRODUCT_KEY_UPLOAD_NOT_ALLOWED text is thrown instead.
                if (!productKeyInfo.IsExpiring)
                {
                    int versionLimit = 0;

                    versionLimit = backupSet.VersionLimit;

                    if (projectName == null)
                    {
                        try
                        {
                            uploadData = BackgroundWorkManager.CreateUploadTask(host, versionLimit, Pelridor.Common.Functionality.Description.BackupType.Scheduled, finalEncryptionKey);
                        }
                        catch (Net.PelridorExecutionException pelridorEx)
                        {
                            // Here too an AccountProjectLimitExceeded error is not rethrown, and
                            // uploadData stays null.
                            if (pelridorEx.SystemResult.ErrorType != PelridorErrorType.AccountProjectLimitExceeded)
                            {
                                throw pelridorEx;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            uploadData = BackgroundWorkManager.CreateUploadTask(host, projectName, versionLimit, Pelridor.Common.Functionality.Description.BackupType.Scheduled, finalEncryptionKey);
                            if (briefcaseSettings != null)
                            {
                                // The task is cached only after a successful create.
                                CredentialsManager.Instance.BriefcaseUploadTaskInfo = uploadData;
                            }
                        }
                        catch (Net.PelridorExecutionException pelridorEx)
                        {
                            // If the server requires a key the project does not have, the saved
                            // custom key is cleared. Project-limit errors are swallowed, and in
                            // that case null is returned.
                            if (pelridorEx.SystemResult.ErrorType == PelridorErrorType.ProjectNotFoundNeedEncryptionKey)
                            {
                                localAccount.EncryptionKey = null;
                                SettingsManager.Instance.UpdateAppSettings(localAccount.UserSettings);
                            }

                            if (pelridorEx.SystemResult.ErrorType != PelridorErrorType.AccountProjectLimitExceeded)
                            {
                                throw pelridorEx;
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception(Pelridor.Properties.GlobalResources.PRODUCT_KEY_UPLOAD_NOT_ALLOWED);
                }
            }
            else
            {
                uploadData = CredentialsManager.Instance.BriefcaseUploadTaskInfo;
            }

            return uploadData;
        }

        /// <summary>
        /// Called by the uploader with the current file's progress. It updates job progress and
        /// speed and tells the uploader to continue, suspend or abort.
        /// </summary>
        private Net.Storage.UploadCallbackResult UploadCallBack(bool isRunning, int progress, int bytesPerSecond)
        {
            this.backupJob.FileProgress = progress;

            // Bytes sent are the completed total plus the current file's share of progress.
            // Example: 1000000 done plus 40% of 500000 gives 1200000.
            this.backupJob.SendDataSize = totalSize + ((currentFileSize * progress) / 100);
            this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.BackupJob.DuplicatesSize, this.BackupJob.DataToSend, true);


            // The idle timer starts on the first callback that sees Suspended and stops on the
            // first that sees Uploading.
            if (backupJob.State == BackupState.Uploading)
            {
                if (idleTimer.IsRunning)
                {
                    idleTimer.Stop();
                }
            }
            else if (backupJob.State == BackupState.Suspended)
            {
                if (!idleTimer.IsRunning)
                {
                    idleTimer.Start();
                }
            }

            int iBytesPerSecond;

            try
            {
                // Speed is computed as bytes divided by upload seconds minus idle seconds.
                // Example: 600000 bytes over 60 s with 20 s idle gives 15000 B/s. When no active
                // time has passed, the speed reported by the uploader is used instead.
                int idletime = Convert.ToInt32(idleTimer.ElapsedTicks / Stopwatch.Frequency);
                // uploadDuration is whole seconds since uploadStart; iBytesPerSecond then holds
                // the active seconds, which the speed below divides by.
                uploadDuration = (DateTime.Now.Ticks - uploadStart) / 10000000;
                iBytesPerSecond = Convert.ToInt32(uploadDuration - idletime);
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
                iBytesPerSecond = 0;
            }

            if (0 < iBytesPerSecond)
            {
                this.backupJob.TransferSpeed = Convert.ToInt32((uploadSize + ((currentFileSize * progress) / 100)) / iBytesPerSecond);

            }
            else
            {
                this.backupJob.TransferSpeed = bytesPerSecond;
            }

            // Abort takes priority over suspend. Both are polled on every progress callback.
            if (this.threadExit.WaitOne(0, false))
            {
                    this.backupJob.State = BackupState.Aborted;
                    return Net.Storage.UploadCallbackResult.Abort;
            }

            if (this.threadSuspend.WaitOne(0, false))
            {
                this.backupJob.State = BackupState.Suspended;
                return Net.Storage.UploadCallbackResult.Suspend;
            }

            // Every callback that neither aborts nor suspends sets the state back to Uploading,
            // which also ends a Suspended display after a resume.
            this.backupJob.State = BackupState.Uploading;
            return Net.Storage.UploadCallbackResult.Continue;
        }
        /// <summary>
        /// Used by briefcase downloads. It only checks for abort and otherwise sets Uploading;
        /// progress and speed are not recorded.
        /// </summary>
        private Net.Storage.DownloadCallbackResult DownloadCallBack(bool isRunning, int progress, int bytesPerSecond) 
        {
            if (this.threadExit.WaitOne(0, false))
            {
                    this.backupJob.State = BackupState.Aborted;
                    return Net.Storage.DownloadCallbackResult.Abort;
            }

            this.backupJob.State = BackupState.Uploading;
            return Net.Storage.DownloadCallbackResult.Continue;
        }
        /// <summary>
        /// Registered in the constructor. It returns false after marking the job Aborted once
        /// threadExit is set; otherwise it sets SnapshotCreating and returns true.
        /// </summary>
        private bool CreatingSnapshotCallBack(BackupSet backupSet, int fileIndex)
        {
            // A negative index or no file list gives 0 percent.
            if (fileIndex < 0 || this.backupJob.FilesToBackup == null || this.backupJob.FilesToBackup.Length < 1)
            {
                backupJob.Progress = 0;
            }
            else
            {
                // Snapshot progress is the share of files processed. Example: index 25 of 200
                // gives 12.
                this.backupJob.Progress = (fileIndex * 100) / this.backupJob.FilesToBackup.Length;
            }

            if (this.threadExit.WaitOne(0, false))
            {
                this.backupJob.State = BackupState.Aborted;
                return false;
            }

            this.backupJob.State = BackupState.SnapshotCreating;
            return true;
        }

        /// <summary>
        /// Deletes one file from a project on the given host and refreshes timestamps; when log is
        /// true it writes local and server user-log entries. Only failures in the logging are
        /// caught.
        /// </summary>
        public void DeleteFile(string path, string hostName, string projectName, bool log)
        {
            Utils.RepositoryReady();
            RemoteRepository.DeleteProjectFile(path, new PhysicalHost(hostName, HardwareId.DefaultValue), projectName, Cache.Value, CurrentSession.Value);
            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);

            try
            {
                if (log)
                {
                    MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.DeleteFileUserLog, string.Empty, String.Empty);
                    UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DeleteFile, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry());
                }
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }

        }

        /// <summary>
        /// Same as DeleteFile but across all projects of the host, with no project name.
        /// </summary>
        public void DeleteAllProjectFile(string path, string hostName, bool log)
        {
            Utils.RepositoryReady();
            RemoteRepository.DeleteAllProjectsFile(path, new PhysicalHost(hostName, HardwareId.DefaultValue), Cache.Value, CurrentSession.Value);
            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);

            try
            {
                if (log)
                {
                    MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.DeleteFileUserLog, string.Empty, String.Empty);
                    UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DeleteFile, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry());
                }
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }

        }

        /// <summary>
        /// Batch form of DeleteFile, one request for all the given paths.
        /// </summary>
        public void DeleteFiles(string[] paths, string hostName, string projectName, bool log)
        {
            Utils.RepositoryReady();
            RemoteRepository.DeleteProjectFiles(paths, new PhysicalHost(hostName, HardwareId.DefaultValue), projectName, Cache.Value ,CurrentSession.Value);
            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);

            try
            {
                if (log)
                {
                    MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.DeleteFileUserLog, string.Empty, String.Empty);
                    UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DeleteFile, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry());
                }
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }

        }

        /// <summary>
        /// Batch form of DeleteAllProjectFile.
        /// </summary>
        public void DeleteAllProjectFiles(string[] paths, string hostName, bool log)
        {
            Utils.RepositoryReady();
            RemoteRepository.DeleteAllProjectsFiles(paths, new PhysicalHost(hostName, HardwareId.DefaultValue), Cache.Value, CurrentSession.Value);
            RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);

            try
            {
                if (log)
                {
                    MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.DeleteFileUserLog, string.Empty, String.Empty);
                    UserLogManager.Instance.Add(Net.Repository.UserLog.ActionIdUserLog.DeleteFile, Net.Repository.UserLog.UserLogLevel.Info, new Net.Repository.UserLog.SettingsLogEntry());
                }
            }
            catch (Exception err)
            {
                nlogger.ErrorException(err.Message, err);
            }
        }

        /// <summary>
        /// Null until the first non-briefcase job ends or is stopped.
        /// </summary>
        public BackupJob LastBackupJob
        {
            get
            {
                return this.lastBackupJob;
            }
        }

        /// <summary>
        /// Deletes shadow copies recorded in the account settings by a previous run, then saves the
        /// settings.
        /// </summary>
        void CheckLastVss()
        {
            try
            {
                List<VolumeShadowCopy> volumeShadowCopies = SettingsManager.Instance.GetLocalAccount().VolumeShadowCopies;

                if (volumeShadowCopies.Count > 0)
                {
                    int i = 0;
                    // Deleted entries are removed, so the index advances only when a deletion
                    // fails. Failed entries stay in the list.
                    while (i < volumeShadowCopies.Count)
                    {
                        try
                        {
                            VolumeShadowCopy volumeShadowCopy = volumeShadowCopies[i];
                            Client.Common.Utils.VolumeShadowCopyService.DeleteMounted(volumeShadowCopy);
                            volumeShadowCopies.Remove(volumeShadowCopy);
                        }
                        catch (Exception err)
                        {
                            i++;
                            nlogger.ErrorException("VolumeShadowCopyService.DeleteMounted", err);
                        }
                    }

                    // Settings are saved even when some deletions failed, so those entries remain
                    // for the next run.
                    SettingsManager.Instance.Save(false);
                }
            }
            catch (Exception err)
            {
                // If anything outside the per-copy handling fails, the recorded list is emptied
                // and saved, so those copies are no longer tracked.
                nlogger.ErrorException(err.Message, err);
                SettingsManager.Instance.GetLocalAccount().VolumeShadowCopies = new List<VolumeShadowCopy>();
                SettingsManager.Instance.Save(false);
            }
        }

        /// <summary>
        /// Adds an E1007 warning when the fixed drive holding the cache's temp folder is low on
        /// free space.
        /// </summary>
        void checkedDyskSpace(BackupJob backupJob)
        {
            try
            {
                // The root is upper-cased to match the upper-cased drive names below.
                string path = LongPathFunctions.GetPathRoot(Cache.Value.GetTemporaryDirectory().Value).ToUpper();
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    // Warns with E1007 when the temp drive has less than 6% free. Example: 5 GB
                    // free of 100 GB is 5%.
                    if (drive.DriveType == DriveType.Fixed && drive.IsReady && drive.Name.ToUpper() == path && ((drive.TotalFreeSpace * 100) / drive.TotalSize) < 6)
                    {
                        backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "E1007", string.Format(GlobalResources.WarningTempDiscSpace, path), "", LogEntryType.Warning));
                    }
                }
            }
            catch (Exception err)
            {
                // Failures, for example with no cache, are only logged, and the run continues
                // without the warning.
                nlogger.ErrorException(err.Message, err);
            }
        }

        /// <summary>
        /// Passes the per-path timeline query to the repository with the current session.
        /// </summary>
        public TaskInfo[] GetTasksByPath(string hostName, string projectName, string path)
        {
            Utils.RepositoryReady();
            return RemoteRepository.GetTimelinesListByPath(hostName, projectName, path, CurrentSession.Value);
        }

        /// <summary>
        /// Unlike GetAllFiles, which uses the last element of Versions, this takes the first
        /// element for both the project name and the version.
        /// </summary>
        public ClientFileInfo[] GetAllFilesByTaskIdAndPath(string path, string hostName, int taskId)
        {
            Utils.RepositoryReady();
            List<ClientFileInfo> clientFileInfos = new List<ClientFileInfo>();

            List<IFileInfo> fileInfos = new List<IFileInfo>(RemoteRepository.GetVersionsListByTaskId(hostName, taskId, path, CurrentSession.Value));

            foreach (IFileInfo fileInfo in fileInfos)
            {
                clientFileInfos.Add(new ClientFileInfo(fileInfo.Versions[0].ProjectName, fileInfo.Path, fileInfo.Versions[0] as VersionInfo));
            }

            return clientFileInfos.ToArray();
        }
    }
}
