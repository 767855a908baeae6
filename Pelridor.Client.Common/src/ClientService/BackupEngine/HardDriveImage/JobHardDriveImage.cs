using System;
using System.IO;
using System.Linq;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;
using Pelridor.Client.FileSystem;
using Pelridor.Common.Compression;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Utils;
using Pelridor.Common.Win32.RawDisk;
using HardDrive = Pelridor.Common.Win32.RawDisk.HardDrive;

namespace Pelridor.Client.ClientService.BackupEngine.HardDriveImage
{
    /// <summary>
    /// Uploads one whole hard drive as a single raw file.
    /// </summary>
    class JobHardDriveImage:Job
    {
        private JobParamsHardDriveImage jobParams;

        private HardDrive getHardDrive()
        {
            HardDrive result = null;

            Helpers.Diagnostics.AddMessage("Enumerating hard drives...");

            // Matched by Name only, so the first drive with that name wins; null means none was
            // found.
            foreach(HardDrive hardDrive in HardDriveUtil.GetHardDrives())
            {
                if(hardDrive.Name.Equals(this.jobParams.HardDrive.Name))
                {
                    string logicalDisks = string.Join(Pelridor.Common.Utils.TextSeparators.CommaString, hardDrive.LogicalDisks.Select(l => l.DriveLetter.ToString()).ToArray());

                    Helpers.Diagnostics.AddMessage("Hard drive '{0}' found. DeviceName: {1}, Size: {2}, SectorSize: {3}, Logical disks: {4}",
                        hardDrive.Name, hardDrive.DeviceName, hardDrive.Size, hardDrive.SectorSize, logicalDisks);

                    result = hardDrive;

                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// One thread, so the upload bandwidth limit is not divided.
        /// </summary>
        protected override int getMaxWorkingThreads()
        {
            return 1;
        }

        protected override JobState initialize(JobStartInfo jobStartInfo)
        {
            return new JobStateHardDriveImage(this.getHardDrive(), jobStartInfo);
        }

        /// <summary>
        /// A disk image is always treated as changed and uploaded in full on every run.
        /// </summary>
        protected override bool isFileChanged(JobState jobState)
        {
            return true;
        }

        protected override long getFileSize(JobState jobState)
        {
            // Throws if HardDrive is null; execute is where the missing-drive case is reported.
            return Convert.ToInt64(((JobStateHardDriveImage)jobState).HardDrive.Size);
        }

        protected override BackupType getBackupType()
        {
            return BackupType.File;
        }

        protected override void execute(JobState jobState, UploadTaskInfo uploadTaskInfo, UploadCallback onUpload)
        {
            JobStateHardDriveImage jobStateHardDriveImage = (JobStateHardDriveImage)jobState;
            if (jobStateHardDriveImage.HardDrive != null)
            {
                // The virtual path is built from the drive name, so the same drive maps to the
                // same file in every version.
                string path = string.Format(@"\\DiskImage\{0}.raw", jobStateHardDriveImage.HardDrive.Name);

                HardDriveFileInfo hardDriveFileInfo = new HardDriveFileInfo(path, jobStateHardDriveImage.HardDrive);
                
                UploadRegularVersionInfo uploadVersionInfo = createRegularVersion(hardDriveFileInfo, CompressionMethod.Normal, uploadTaskInfo);

                using (HardDriveReader hardDriveReader = new HardDriveReader(jobStateHardDriveImage.HardDrive))
                {
                    jobStateHardDriveImage.FileProgress.File = jobStateHardDriveImage.HardDrive.Name;
                    jobStateHardDriveImage.FileProgress.FileSize = hardDriveFileInfo.Size;
                    // Progress fields are set before the upload state, so the UI never shows an
                    // upload with no file.
                    this.setStateUploading();
                    Helpers.RepositoryAPI.Send(hardDriveReader, uploadVersionInfo, uploadTaskInfo, new UploadCallback(
                        delegate(bool isRunning, int progress, int bytesPerSecond)
                        {
                            // Progress is mirrored into the job's slot before the caller's
                            // callback, whose return value decides whether upload goes on.
                            jobStateHardDriveImage.FileProgress.FileProgress = progress;
                            return onUpload(isRunning, progress, bytesPerSecond);
                        }));
                }
            }
            else
            {
                Helpers.Diagnostics.AddErrorAndThrow("Hard drive '{0}' not found.", jobParams.HardDrive.Name);
            }
        }

        protected override void dispose()
        {
        }

        public JobHardDriveImage(JobStartInfo jobStartInfo, JobParamsHardDriveImage jobParams) : base(jobStartInfo)
        {
            this.jobParams = jobParams;
        }
    }
}
