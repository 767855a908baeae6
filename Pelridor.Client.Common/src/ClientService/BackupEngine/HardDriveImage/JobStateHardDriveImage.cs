using Pelridor.Common.Win32.RawDisk;

namespace Pelridor.Client.ClientService.BackupEngine.HardDriveImage
{
    /// <summary>
    /// Holds the disk to image; it may be null when the named drive is not found, and execute
    /// checks for that.
    /// </summary>
    class JobStateHardDriveImage:JobState
    {
        private HardDrive hardDrive;

        /// <summary>
        /// Nothing extra to release; the base class frees the progress slot.
        /// </summary>
        protected override void dispose()
        {
        }

        public JobStateHardDriveImage(HardDrive hardDrive, JobStartInfo jobStartInfo)
            : base(jobStartInfo)
        {
            this.hardDrive = hardDrive;
        }

        public HardDrive HardDrive { get { return this.hardDrive; } }
    }
}
