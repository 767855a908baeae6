/*
 * Runs one backup job for a single file and leaves the work specific to each job kind to
 * subclasses. Execute resets the counters on the shared BackupJob and opens an upload task. It
 * then asks the subclass for a JobState, which is disposed when that step ends, and uploads only
 * when isFileChanged reports a change. During the upload the subclass calls back through onUpload,
 * which passes progress to the BackupJob and lets JobCallback subscribers abort. Afterwards the
 * upload task is closed whether or not a file changed.
 */
using System;

using Pelridor.Client.Net;
using Pelridor.Client.Net.Storage;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Compression;
using Pelridor.Common.Math;

namespace Pelridor.Client.ClientService.BackupEngine
{
    abstract class Job: IDisposable
    {
        /// <summary>
        /// Holds the BackupJob and BackupSet whose state, counters and progress every step writes
        /// to; it is set once in the constructor and is never null.
        /// </summary>
        private readonly JobStartInfo jobStartInfo;

        /// <summary>
        /// Sets both the thread value given to RepositoryAPI and the number of FilesProgress slots.
        /// </summary>
        protected abstract int getMaxWorkingThreads();

        protected abstract JobState initialize(JobStartInfo jobStartInfo);

        /// <summary>
        /// A false result skips getFileSize and execute, so the file counters stay at zero.
        /// </summary>
        protected abstract bool isFileChanged(JobState jobState);

        protected abstract long getFileSize(JobState jobState);

        protected abstract BackupType getBackupType();

        /// <summary>
        /// The subclass is handed onUpload as its callback, and an Abort returned from it is how
        /// subscribers stop the upload.
        /// </summary>
        protected abstract void execute(JobState jobState,
            Net.Repository.UploadTaskInfo uploadTaskInfo, UploadCallback onUpload);

        protected abstract void dispose();

        #region Constructor

        private Job()
        { }

        /// <summary>
        /// Rejects a null start info, so every other member can use jobStartInfo without checking.
        /// </summary>
        public Job(JobStartInfo jobStartInfo)
        {
            if (jobStartInfo == null)
            {
                throw new ArgumentNullException("jobStartInfo");
            }

            this.jobStartInfo = jobStartInfo;
        }

        #endregion

        public event JobCallback JobCallback;

        /// <summary>
        /// The state becomes Initializing before the licensing check, and every counter is zeroed
        /// so counts from an earlier run of the same BackupJob do not carry over.
        /// </summary>
        private void initializeBase()
        {
            jobStartInfo.BackupJob.State = Common.Entities.BackupState.Initializing;
            Helpers.Licensing.CheckCanWrite(jobStartInfo.LocalAccount);

            int maxWorkingThreads = getMaxWorkingThreads();

            Helpers.RepositoryAPI.SetProperties(maxWorkingThreads, jobStartInfo.UserSettings);

            // There is one progress entry per working thread: with 4 threads the array holds 4
            // fresh entries, at indices 0 to 3.
            jobStartInfo.BackupJob.FilesProgress = new Common.Entities.FileProgressStruct[maxWorkingThreads];
            for (int i = 0; i < maxWorkingThreads; i++)
            {
                jobStartInfo.BackupJob.FilesProgress[i] = new Common.Entities.FileProgressStruct();
            }

            jobStartInfo.BackupJob.PlannedSendFilesCount = 0;

            jobStartInfo.BackupJob.FileToSend = 0;
            jobStartInfo.BackupJob.DataToSend = 0;

            jobStartInfo.BackupJob.SendFilesCount = 0;
            jobStartInfo.BackupJob.SendFilesSize = 0;
        }

        /// <summary>
        /// Returns Abort only when a subscriber asks for it; progress and speed are stored only
        /// when a subscriber exists and does not abort.
        /// </summary>
        private UploadCallbackResult onUpload(bool isRunning, int progress, int bytesPerSecond)
        {
            UploadCallbackResult uploadCallbackResult = UploadCallbackResult.Continue;

            try
            {
                if (this.JobCallback != null)
                {
                    JobCallbackResult jobCallbackResult = this.JobCallback.Invoke();

                    if (jobCallbackResult == JobCallbackResult.Abort)
                    {
                        // An abort also clears TryAgain on the backup set.
                        jobStartInfo.BackupJob.State = Common.Entities.BackupState.Aborted;
                        jobStartInfo.BackupSet.TryAgain = false;

                        uploadCallbackResult = UploadCallbackResult.Abort;
                    }
                    else
                    {
                        jobStartInfo.BackupJob.Progress = progress;
                        jobStartInfo.BackupJob.TransferSpeed = bytesPerSecond;

                        uploadCallbackResult = UploadCallbackResult.Continue;
                    }
                }
            }
            catch(Exception exc)
            {
                // A failing subscriber is logged and the upload continues.
                Helpers.Diagnostics.AddError("Job.onUpload", exc);
            }

            return uploadCallbackResult;
        }

        private void finalizeBase(Net.Repository.UploadTaskInfo uploadTaskInfo,
            Net.Repository.UploadTaskSummary uploadTaskSummary)
        {
            Managers.BackgroundWorkManager.CloseUploadTask(uploadTaskInfo, uploadTaskSummary);
            Managers.BackgroundWorkManager.RefreshTimestamps();

            // Marks the job complete by setting Progress to Percentage.Factor after the task is
            // closed and the timestamps are refreshed.
            jobStartInfo.BackupJob.Progress = Percentage.Factor;
        }

        protected void setStateUploading()
        {
            jobStartInfo.BackupJob.State = Common.Entities.BackupState.Uploading;
        }

        protected Net.Repository.UploadRegularVersionInfo createRegularVersion(
            FileSystem.LocalFileInfo fileInfo,
            CompressionMethod compressionMethod,
            Net.Repository.UploadTaskInfo uploadTaskInfo)
        {
            // Only an explicit true in NonCompress forces no compression; null or false keeps the
            // method the caller chose.
            if (this.jobStartInfo.BackupSet.NonCompress.HasValue)
            {
                if (this.jobStartInfo.BackupSet.NonCompress.Value)
                {
                    compressionMethod = CompressionMethod.None;
                }
            }
            return Managers.BackgroundWorkManager.CreateRegularVersion(fileInfo, compressionMethod, uploadTaskInfo);
        }

        public void Execute()
        {
            initializeBase();
            Net.Repository.UploadTaskInfo uploadTaskInfo = Helpers.RepositoryAPI.CreateUploadTask(jobStartInfo, getBackupType());
            Net.Repository.UploadTaskSummary uploadTaskSummary = new Net.Repository.UploadTaskSummary();

            // Exactly one file is planned, and it becomes one file to send only if the subclass
            // reports a change.
            jobStartInfo.BackupJob.PlannedSendFilesCount = 1;

            using (JobState jobState = initialize(jobStartInfo))
            {
                if (isFileChanged(jobState))
                {
                    jobStartInfo.BackupJob.FileToSend = 1;
                    jobStartInfo.BackupJob.DataToSend = getFileSize(jobState);

                    execute(jobState, uploadTaskInfo, onUpload);

                    jobStartInfo.BackupJob.SendFilesCount = 1;
                    // The sent size is copied from the planned DataToSend rather than measured
                    // during the upload.
                    jobStartInfo.BackupJob.SendFilesSize = jobStartInfo.BackupJob.DataToSend;
                }
            }
            finalizeBase(uploadTaskInfo, uploadTaskSummary);
        }

        public void Dispose()
        {

            try
            {
                dispose();
            }
            finally
            {
                // The event is cleared in finally, so subscribers are released even if the
                // subclass dispose throws.
                this.JobCallback = null;
            }
        }
    }
}
