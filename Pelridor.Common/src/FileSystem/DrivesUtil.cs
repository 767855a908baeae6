/*
 * Reports the free space and total size of the drive holding a path. The drive is found by
 * matching the path against each drive's root directory and preferring the longest match, and -1
 * is returned when no drive matches or any error occurs, with the error logged.
 */
using System;
using System.IO;
using NLog;

namespace Pelridor.Common.FileSystem
{
    /// <summary>
    /// Drives utilities.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    public static class DrivesUtil
    {
        private static readonly Logger nlogger;

        // --------------------------------------------------------------------

        private static DriveInfo getDriveInfo(string path)
        {
            DriveInfo driveInfo = null;

            // Matching is a case-insensitive prefix test on the root text, so a relative path
            // matches no drive and yields null.
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (path.IndexOf(drive.RootDirectory.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    if (driveInfo == null)
                    {
                        driveInfo = drive;
                    }
                    else if (driveInfo.RootDirectory.ToString().Length < drive.RootDirectory.ToString().Length)
                    {
                        // Example: for "/mnt/usb/a.txt" the roots "/" and "/mnt/usb/" both match;
                        // the longer one, 9 characters against 1, wins, so a mount point beats the
                        // drive it sits on.
                        driveInfo = drive;
                    }
                }
            }

            return (driveInfo);
        }

        // --------------------------------------------------------------------

        #region Constructors

        static DrivesUtil()
        {
            nlogger = LogManager.GetCurrentClassLogger();
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods

        /// <summary>
        /// Gets free space on a drive.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>Free space on the drive - in bytes.</returns>
        public static long GetFreeSpace(string path)
        {
            long value = -1L;

            try
            {
                DriveInfo driveInfo = getDriveInfo(path);

                if (driveInfo != null)
                {
                    // TotalFreeSpace ignores per-user disk quotas, unlike AvailableFreeSpace.
                    value = driveInfo.TotalFreeSpace;
                }
            }
            catch (Exception ex)
            {
                // A null path or a drive that is not ready ends up here and leaves the result at
                // -1.
                nlogger.ErrorException(ex.Message, ex);
            }

            return (value);
        }

        /// <summary>
        /// Gets capacity of a drive.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>Capacity of the drive - in bytes.</returns>
        public static long GetCapacity(string path)
        {            
			long value = -1L;

            try
            {
                DriveInfo driveInfo = getDriveInfo(path);

                if (driveInfo != null)
                {
                    value = driveInfo.TotalSize;
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
            
			return (value);
        }

        #endregion

	}
}
