using System;
using System.Collections.Generic;
using System.Threading;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Common.GlobalSettings;
using NLog;


using Pelridor.Common.Threading;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Runs BackupTasks on separate threads, at most workersLimit at a time; finished tasks are
    /// reaped and their errors collected.
    /// </summary>
    class ParallelBackup
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        private UploadTaskInfo uploadTaskInfo;
        private string briefcasePath;
        private List<string> fileExtensionNonCompres;
        private int workersLimit;
        
        private Dictionary<BackupTask, ThreadWorker> workers;
            
        private List<BackupTask> inactiveTasks;
        private Exception executionException;

        private ManualResetEvent abortedEvent;

        private void killAll()
        {
            lock (workers)
            {
                foreach (KeyValuePair<BackupTask, ThreadWorker> worker in workers)
                {
                    worker.Value.KillThread();
                    worker.Value.Close();

                    if (worker.Value.ExecutionException != null && executionException == null)
                    {
                        executionException = worker.Value.ExecutionException;
                    }
                }
                workers.Clear();
            }
        }

        private void executeTask(ITaskState taskState, object[] parameters)
        {
            BackupTask task = (BackupTask)parameters[0];
            try
            {
                task.Execute(uploadTaskInfo, briefcasePath, fileExtensionNonCompres);
            }
            finally
            {
                // Finished tasks are queued for reaping even if Execute throws, otherwise their
                // worker slot would never be freed.
                lock (inactiveTasks)
                {
                    inactiveTasks.Add(task);
                }
            }
        }

        /// <summary>
        /// Lock order is workers then inactiveTasks. In disposing mode only the first error is
        /// kept; otherwise the error is rethrown at once and remaining inactive tasks stay queued.
        /// </summary>
        private void releaseResources(bool disposingMode)
        {
            lock (workers)
            {
                lock (inactiveTasks)
                {
                    foreach (BackupTask t in inactiveTasks)
                    {
                        if (workers.ContainsKey(t))
                        {
                            Exception workerException = null;

                            workers[t].Wait();
                            workers[t].Close();

                            if (workers[t].ExecutionException != null)
                            {
                                workerException = workers[t].ExecutionException;
                            }

                            workers.Remove(t);

                            if (workerException != null)
                            {
                                if (disposingMode)
                                {
                                    if (executionException == null)
                                    {
                                        executionException = workerException;
                                    }
                                }
                                else
                                {
                                    nlogger.ErrorException("releaseResources", workerException);
                                    throw workerException;
                                }
                            }
                        }
                    }
                    inactiveTasks.Clear();
                }
            }
        }

        private ParallelBackup()
        {

        }

        public ParallelBackup(UploadTaskInfo uploadTaskInfo,
                              string briefcasePath,
                              List<string> fileExtensionNonCompres,
                              int workersLimit,
                              ManualResetEvent abortedEvent)
        {
            this.uploadTaskInfo = uploadTaskInfo;
            this.briefcasePath = briefcasePath;
            this.fileExtensionNonCompres = fileExtensionNonCompres;
            this.workersLimit = workersLimit;
            this.abortedEvent = abortedEvent;

            this.workers = new Dictionary<BackupTask, ThreadWorker>();
            this.inactiveTasks = new List<BackupTask>();
            this.executionException = null;
        }

        public void AddTask(BackupTaskParams[] backupTaskParams, BackupJob job, BackupSet backupSet, bool isNetwork)
        {
            // Blocks the caller until a slot frees up. A limit of 0 or less never frees a slot, so
            // this loops forever.
            bool areWorkersExceeded;
            do
            {
              lock (workers)
                areWorkersExceeded = workersLimit <= workers.Count;

              if (areWorkersExceeded)
                    {
                    Thread.Sleep(1);
                    releaseResources(false);
                    }
            } 
            while(areWorkersExceeded);

            // A progress slot is taken before the lock, outside of the worker bookkeeping.
            FileProgressStruct progressStruct = FileProgressStruct.GetFree(job.FilesProgress);

            lock (workers)
            {
                BackupTask task = new BackupTask(backupTaskParams, job, abortedEvent, progressStruct, backupSet, isNetwork);
                ThreadWorker worker = new ThreadWorker(new WorkerTask(executeTask, "BackupTask", new object[] { task }),
                    BackupHelper.UserSettingsThreadPriority, true);
                
                workers.Add(task, worker);

                worker.Begin(false);
            }
        }

        public Exception ExecutionException
        {
            get { return executionException; }
        }

        /// <summary>
        /// Waits for all workers to finish. If the abort event is set, or can't be read, every
        /// remaining thread is killed and the wait ends.
        /// </summary>
        public void ReleaseResources() 
        {
            bool areWorkersExceeded;
            do
            {
                bool makeRelease = true;

                lock (workers)
                    areWorkersExceeded = 0 < workers.Count;
                
                if (areWorkersExceeded)
                {
                    Thread.Sleep(1);
                    releaseResources(true);
                }

                try
                {
                    makeRelease = abortedEvent.WaitOne(0, false);
                }
                catch
                { }

                if (makeRelease)
                {
                    killAll();
                    areWorkersExceeded = false;
                }
            } 
            while(areWorkersExceeded);
        }

    }
}
