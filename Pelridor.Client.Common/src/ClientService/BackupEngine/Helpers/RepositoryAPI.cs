using Pelridor.Client.ClientService.Managers;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Utils;
using Pelridor.Common.Functionality.Description;
using Pelridor.Client.Net.Repository;
using System.Configuration;
using Pelridor.Common.Win32;
using Pelridor.Common.Net;
using NLog;
using Pelridor.Common.FileSystem;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Storage;

namespace Pelridor.Client.ClientService.BackupEngine.Helpers
{
    static class RepositoryAPI
    {
        
        /// <summary>
        /// The upload limit is split evenly across working threads, so maxWorkingThreads must be
        /// non-zero. Example: a limit of 100 with 4 threads gives 100 * 1024 / 4 = 25600 per
        /// thread.
        /// </summary>
        public static void SetProperties(int maxWorkingThreads, UserSettings userSettings)
        {
            // Throws if the config entry is missing or not an integer.
            Pelridor.Client.Net.Repository.RemoteRepository.ResponseTimeout = int.Parse(ConfigurationManager.AppSettings["RepositoryResponseTimeoutMedium"]);

            if (userSettings != null)
            {
                if (userSettings.UploadLimit != null)
                {
                    // change to kb
                    Pelridor.Client.Net.Storage.RemoteStorage.UploadLimit = userSettings.UploadLimit.Value * 1024 / maxWorkingThreads;
                }
                else
                {
                    Pelridor.Client.Net.Storage.RemoteStorage.UploadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
                }
            }
            else
            {
                Pelridor.Client.Net.Storage.RemoteStorage.UploadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
            }
        }

        /// <summary>
        /// Throws instead of returning null when the product key is expiring, so callers get either
        /// a task or an exception.
        /// </summary>
        public static UploadTaskInfo CreateUploadTask(JobStartInfo jobStartInfo, BackupType backupType)
        {
            UploadTaskInfo uploadTaskInfo = null;

            if (!Pelridor.Client.ClientService.Managers.BackgroundWorkManager.GetProductKeyInfo().IsExpiring)
            {
                var registeredVersionLimit = jobStartInfo.BackupSet.VersionLimit; // -1 ... continuous versioning

                // #7999
                var key = Helpers.UserConf.GetEncryptionKey(jobStartInfo.DefaultEncryptionKey, jobStartInfo.LocalAccount, jobStartInfo.BackupSet);

                uploadTaskInfo = Pelridor.Client.ClientService.Managers.BackgroundWorkManager.CreateUploadTask(
                    new PhysicalHost(jobStartInfo.CredentialsManager.HostName, HardwareId.DefaultValue),
                    jobStartInfo.BackupSet.Name,
                    registeredVersionLimit,
                    backupType,
                    key);
            }
            else
            {
                Diagnostics.AddErrorAndThrow(Pelridor.Properties.GlobalResources.PRODUCT_KEY_UPLOAD_NOT_ALLOWED);
            }

            return uploadTaskInfo;
        }

        /// <summary>
        /// Send with datastore state control.
        /// When datastore is changed during upload operation, upload is repeated.
        /// </summary>
        public static long Send(System.IO.Stream source,
            UploadRegularVersionInfo uploadVersionInfo,
            UploadTaskInfo uploadTaskInfo,
            UploadCallback onUpload)
        {
            long sent = 0;

            bool repeat;
            do
            {
                try
                {
                    repeat = false;
                    sent = BackupHelper.UploadRegular(source, uploadVersionInfo, uploadTaskInfo, onUpload);
                }
                catch (DataStoreChangedException)
                {
                    repeat = true;
                }
            } while (repeat);

            return sent;
        }
    }
}
