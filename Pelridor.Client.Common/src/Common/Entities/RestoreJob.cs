/*
 * Holds what a restore needs: the files to bring back, how existing files are overridden, where
 * they go and for which user. It also keeps live status that is updated while the restore runs,
 * covering state, overall and per-file progress, counts, sizes, speed and errors. Setting State
 * through its property also stamps LastStateChange, but only when the value differs from the last
 * one set, so repeated updates with the same state keep the original timestamp. Hyper-V instant
 * restore options ride along as separate plain properties.
 */
using System;
using Pelridor.Client.Net.Repository;
using System.IO;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.Common.Entities
{
    #region RestoreJob

    [Serializable]
    public class RestoreJob
    {
        /// <summary>
        /// Remembers the last state seen by the State setter and starts at the enum's default
        /// value, so assigning that default first leaves LastStateChange at the construction time.
        /// </summary>
        RestoreState previousState;

        public RestoreJob()
        {
            // Created up front so progress reporting can use FilesProgress on a new job without a
            // null check.
            filesProgress = new FilesProgress();
        }

        public bool JobFinished {
            get;
            set;
        }

        #region Restore job configuration
        /// <summary>
        /// Each entry names a project, a path and a version to restore.
        /// </summary>
        ClientFileInfo[] files;
        public ClientFileInfo[] Files {
            get { return files; }
            set { files = value; }
        }

        FileOverriding fileOverriding;
        public FileOverriding FileOverriding {
            get { return fileOverriding; }
            set { fileOverriding = value; }
        }

        string destinationPath;
        public string DestinationPath {
            get { return destinationPath; }
            set { destinationPath = value; }
        }

        bool backupOriginal;
        public bool BackupOriginal {
            get { return backupOriginal; }
            set { backupOriginal = value; }
        }

        long userId;
        public long UserId {
            get { return userId; }
            set { userId = value; }
        }
        #endregion
        
        #region Informations about job and it's progress

        RestoreState state;
        public RestoreState State {
            get { return state; }

            set {
                state = value;
                // Comparing with previousState means only real transitions move the timestamp:
                // setting the same state every second keeps the time of the first switch to it.
                if (state != previousState) {
                    lastStateChange = DateTime.Now;
                    previousState = state;
                }
            }
        }

        /// <summary>
        /// Starts at construction time and can also be assigned directly, which bypasses the change
        /// check in State.
        /// </summary>
        DateTime lastStateChange = DateTime.Now;
        public DateTime LastStateChange {
            get { return lastStateChange; }
            set { lastStateChange = value; }
        }

        int progress;
        public int Progress {
            get { return progress; }
            set { progress = value; }
        }

        string file;
        public string File {
            get { return file; }
            set { file = value; }
        }

        int fileProgress;
        public int FileProgress {
            get { return fileProgress; }
            set { fileProgress = value; }
        }

        FilesProgress filesProgress;
        public FilesProgress FilesProgress {
            get { return filesProgress; }
            set { filesProgress = value; }
        }

        Exception error;
        public Exception Error {
            get { return error; }
            set { error = value; }
        }

        Exception[] fileError;
        public Exception[] FileError {
            get { return fileError; }
            set { fileError = value; }
        }

        //is restore job aborted
        bool aborted;
        public bool Aborted {
            get { return aborted; }
            set { aborted = value; }
        }

        int sendFilesCount;
        public int SendFilesCount {
            get { return sendFilesCount; }
            set { sendFilesCount = value; }
        }

        long sendFilesSize;
        public long SendFilesSize {
            get { return sendFilesSize; }
            set { sendFilesSize = value; }
        }

        int plannedSendFilesCount;
        public int PlannedSendFilesCount {
            get { return plannedSendFilesCount; }
            set { plannedSendFilesCount = value; }
        }

        int transferSpeed;

        /// <summary>
        /// Average bytes per second, in kB (1024 bytes)
        /// </summary>
        public int TransferSpeed {
            get { return transferSpeed; }
            set { transferSpeed = value; }
        }

        #endregion

		#region HyperV instant restore
		public bool HVIsInstantRestoring { get; set; }
		public string HVUser { get; set; }
		public string HVPassword { get; set; }
		public int HVRestoreOption { get; set; }
		#endregion
    }
    #endregion
}
