namespace Pelridor.Common.DataDescription
{
    /// <summary>
    /// The data status.
    /// </summary>
    public enum DataStatus
    {
        /// <summary>
        /// This file is unlocked by the local file system. The file is ready to be backed up.
        /// </summary>
        Unlocked,
        /// <summary>
        /// This file is locked by the local file system or does not exist at all.
        /// </summary>
        LockedOrNotFound,
        /// <summary>
        /// The status of this file is undetermined. This usually doesn't happen and might be a sign of corrupt file system or disk.
        /// </summary>
        Unknown,
        Complete = Unlocked,
    }
}
