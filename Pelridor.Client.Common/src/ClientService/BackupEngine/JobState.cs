using System;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.BackupEngine
{
    /// <summary>
    /// Immutable bundle of everything a job needs to start; every argument is required, so
    /// consumers never null-check these properties.
    /// </summary>
    class JobStartInfo
    {
        private LocalAccount localAccount;
        private UserSettings userSettings;
        private Managers.CredentialsManager credentialsManager;
        private BackupSet backupSet;
        private BackupJob backupJob;
        private Pelridor.Common.Cryptography.EncryptionKey defaultEncryptionKey;

        public JobStartInfo(LocalAccount localAccount,
            UserSettings userSettings,
            Managers.CredentialsManager credentialsManager,
            BackupSet backupSet,
            BackupJob backupJob,
            Pelridor.Common.Cryptography.EncryptionKey defaultEncryptionKey)
        {
            // Validation happens before any field is assigned, so a failed construction leaves no
            // partly filled instance.
            if (localAccount == null)
            {
                throw new ArgumentNullException("localAccount");
            }
            if (userSettings == null)
            {
                throw new ArgumentNullException("userSettings");
            }
            if (credentialsManager == null)
            {
                throw new ArgumentNullException("credentialsManager");
            }
            if (backupSet == null)
            {
                throw new ArgumentNullException("backupSet");
            }
            if (backupJob == null)
            {
                throw new ArgumentNullException("backupJob");
            }
            if (defaultEncryptionKey == null)
            {
                throw new ArgumentNullException("defaultEncryptionKey");
            }

            this.localAccount = localAccount;
            this.userSettings = userSettings;
            this.credentialsManager = credentialsManager;
            this.backupSet = backupSet;
            this.backupJob = backupJob;
            this.defaultEncryptionKey = defaultEncryptionKey;
        }

        public LocalAccount LocalAccount { get { return localAccount; } }
        public UserSettings UserSettings { get { return userSettings; } }
        public Managers.CredentialsManager CredentialsManager { get { return credentialsManager; } }
        public BackupSet BackupSet { get { return backupSet; } }
        public BackupJob BackupJob { get { return backupJob; } }
        public Pelridor.Common.Cryptography.EncryptionKey DefaultEncryptionKey { get { return defaultEncryptionKey; } }
    }

    /// <summary>
    /// Base for per-job state; each instance claims one slot of the job's file-progress list for
    /// its lifetime.
    /// </summary>
    abstract class JobState : IDisposable
    {
        private Common.Entities.FileProgressStruct fileProgress;

        protected abstract void dispose();

        protected JobState(JobStartInfo jobStartInfo)
        {
            // GetFree picks a slot from BackupJob.FilesProgress; jobStartInfo must be non-null
            // here, which JobStartInfo's own checks do not cover.
            this.fileProgress = Common.Entities.FileProgressStruct.GetFree(jobStartInfo.BackupJob.FilesProgress);
        }

        public Common.Entities.FileProgressStruct FileProgress { get { return this.fileProgress; } }

        #region IDisposable Members

        /// <summary>
        /// The subclass dispose runs first; the finally still releases the progress slot if it
        /// throws, so the slot is never left marked in use.
        /// </summary>
        public void Dispose()
        {
            try
            {
                this.dispose();
            }
            finally
            {
                if (this.fileProgress != null)
                {
                    this.fileProgress.SetUse(false);
                    // Cleared so a second Dispose call does not release the slot again.
                    this.fileProgress = null;
                }
            }
        }

        #endregion
    }
}
