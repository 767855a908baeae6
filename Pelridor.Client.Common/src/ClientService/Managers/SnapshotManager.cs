/*
 * Plans a backup run for one backup set. It gathers candidate paths from the set's own path list,
 * an FTP listing, or a recursive file-system walk that applies exclusion, date, hidden-file,
 * extension and folder filters. Each candidate is checked against the latest server versions so
 * unchanged files are skipped, and the job's FilesToBackup array is filled with copy and snapshot
 * paths for each file. Per-drive temporary snapshot folders are created under a "Snapshots"
 * directory, which DeleteSnapshotsForBackupSet and DeleteDirectory remove. CheckDuplicate
 * separately opens one file, through a shadow copy when one exists, and asks the remote repository
 * to compare it with the stored copy using the selected encryption key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;

using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;

using Pelridor.Client.FileSystem;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net.Repository;

using Pelridor.Common;
using Pelridor.Common.Cryptography;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Utils;
using Pelridor.Common.Win32;
using Pelridor.Common.Win32.IO;
using System.Linq.Expressions;
using Pelridor.Client.ClientService.Managers.Tools;
using Pelridor.Client.Net;
using Pelridor.Common.Win32.Monitoring;

namespace Pelridor.Client.ClientService.Managers
{
	/// <summary>
	/// Reached through the static Instance property, so the instance fields directoryPath and
	/// getFilesListlogCounter are shared by every caller. CreateSnapshotsForBackupSet resets the
	/// counter, and it reassigns directoryPath only when a cache is present.
	/// </summary>
	internal class SnapshotManager
	{
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Step size for progress logging in GetFilesList: a count line is written each time the
        /// collected result passes another multiple of this value (50,000, 100,000, ...).
        /// </summary>
        public static int LogPrepareCount = 50000;
        /// <summary>
        /// Newline-separated list of path fragments. GetFilesList splits it on '\n', trims a
        /// trailing '\r' from each entry, and skips any path that contains an entry, ignoring case.
        /// </summary>
        static private string dontBackupPath = Pelridor.Properties.GlobalConstants.DontBackupPath;
        private static readonly SnapshotManager instance = new SnapshotManager();
        /// <summary>
        /// Temporary directory of the cache, captured at the start of CreateSnapshotsForBackupSet.
        /// For File-type sets, GetFilesList skips every path that contains it.
        /// </summary>
        private Pelridor.Common.FileSystem.DirectoryPath directoryPath = null;
        /// <summary>
        /// Number of progress lines GetFilesList has logged in the current walk; it is compared
        /// against result.Count / LogPrepareCount.
        /// </summary>
        private int getFilesListlogCounter;

        #region Comparers

        /// <summary>
        /// Description: Allows bulk file sorting
        /// </summary>
        internal class FileToBackupComparer : IComparer<FileToBackup>
        {
            #region IComparer<FileToBackup> Members
            /// <summary>
            /// Orders by FileSize descending by comparing B to A. For sizes 10 and 500, the result
            /// is 500.CompareTo(10) &gt; 0, so the 10-byte file sorts after the 500-byte one. A
            /// null argument is pushed toward the end.
            /// </summary>
            public int Compare(FileToBackup versionA, FileToBackup versionB)
            {
                if (versionA == null)
                {
                    return 1; // move it to the end
                }
                if (versionB == null)
                {
                    return -1; // move it towards the head
                }

                return versionB.FileSize.CompareTo(versionA.FileSize);
            }
            #endregion
        }
        /// <summary>
        /// Description: Allows bulk file sorting
        /// </summary>
        internal class FileToBackupComparerLog : IComparer<FileToBackup>
        {
            #region IComparer<FileToBackup> Members
            public int Compare(FileToBackup versionA, FileToBackup versionB)
            {
                if (versionA == null)
                {
                    return 1; // move it to the end
                }
                if (versionB == null)
                {
                    return -1; // move it towards the head
                }

                // Groups files by size magnitude in powers of 1024 and puts larger groups first,
                // again by reading B's size into the first operand. A zero size becomes 1 so
                // Math.Log gets a positive value (log of 1 is 0). Example: 1,048,576 bytes gives
                // 2, 500 bytes gives about 0.897, and 1 byte gives 0. Files with equal rounded
                // values compare as 0 whatever their exact sizes.
                var sourceA = versionB.FileSize == 0 ? 1 : versionB.FileSize;
                var sourceB = versionA.FileSize == 0 ? 1 : versionA.FileSize;
                var a = Math.Log(sourceA, 1024);
                var b = Math.Log(sourceB, 1024);

                // Convert.ToInt32 rounds to the nearest integer instead of truncating, so group
                // boundaries fall between powers. A file just over 32 KB (log just above 1.5)
                // already gets 2, the same as a 1 MB file.
                var a1 = Convert.ToInt32(a);
                var b1 = Convert.ToInt32(b);
                return a1.CompareTo(b1);
            }
            #endregion
        }
        #endregion

		#region Public Static Members

		/// <summary>
		/// The single shared instance, created at type initialization.
		/// </summary>
		public static SnapshotManager Instance
		{
			get
			{
				return instance;
			}
		}

		#endregion
        #region Public Callback Methods

        /// <summary>
        /// Progress hook called with index -1 before any work, then with each item index in the
        /// main loop. A false return stops the run, and the method returns false.
        /// </summary>
        public event CreatingSnapshotCallBack CreatingSnapshotCallBack;

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true when the pass completes. Returns false when the callback vetoes or the job
        /// is aborted while server versions load. filesFound is the number of collected items
        /// before the size filter and change detection are applied. Throws ArgumentNullException
        /// for a null reference argument, and rethrows FTP listing failures as a plain Exception.
        /// </summary>
        public bool CreateSnapshotsForBackupSet(BackupSet backupSet, BackupJob backupJob, Dictionary<string, VolumeShadowCopy> volumeShadowCopies, bool isNetwork, out Dictionary<string, Snapshot> snapshots, out int filesFound, UploadTaskSummary uploadTaskSummary, Host host)
        {
            #region Preconditions

            nlogger.Info("CreateSnapshotsForBackupSet");
            if (backupSet == null)
            {
                throw new ArgumentNullException("backupSet");
            }
            if (backupJob == null)
            {
                throw new ArgumentNullException("backupJob");
            }
            if (volumeShadowCopies == null)
            {
                throw new ArgumentNullException("volumeShadowCopies");
            }
            if (uploadTaskSummary == null)
            {
                throw new ArgumentNullException("uploadTaskSummary");
            }
            if (host == null)
            {
                throw new ArgumentNullException("host");
            }
            // Outputs are assigned before the early-return checks so every return leaves them
            // defined; after a veto at -1, snapshots stays null.
            snapshots = null;
            filesFound = 0;

            // Captured here so the GetFilesList walk below can exclude the temporary directory.
            // When Cache.Value is null, the value from an earlier run stays.
            if(Cache.Value != null)
                directoryPath = Cache.Value.GetTemporaryDirectory();
            
            // A veto at index -1 returns false before any file-system or repository work.
            if (CreatingSnapshotCallBack != null &&
                !CreatingSnapshotCallBack(backupSet, -1))
            {
                return false;
            }
            #endregion

            #region PrepareSnapshotDir
            string snapshotDirPath = GetTempPath();
            try
            {
                // For File-type sets, a Snapshots directory left from an earlier run is removed
                // before new per-drive folders are created. Any error during the delete is ignored
                // and the run continues.
                if (backupSet.BackupSetBackupType == BackupSet.BackupType.File &&
                    Pelridor.Common.Win32.IO.FileSystem.IsDirectoryExist(snapshotDirPath))
                {
                    DeleteDirectory(snapshotDirPath);
                }
            }
            catch { }

            #endregion

            bool aborted = false;
            snapshots = new Dictionary<string, Snapshot>();

            Utils.RepositoryReady();

            #region GetFilters // SkipFilesBySize settings

            DateTime? filterTime = null;
            // SkipOlderFiles takes priority over SkipFilesByDate. Example: a DayFilter of 7 moves
            // the cut-off back 7 × 86,400 = 604,800 seconds from now. GetFilesList then keeps only
            // files last written at or after that moment.
            if (backupSet.SkipOlderFiles)
            {
                filterTime = DateTime.Now.AddSeconds(-24 * 60 * 60 * backupSet.DayFilter.Value);
            }
            else if (backupSet.SkipFilesByDate)
            {
                filterTime = backupSet.DateFilter.Value;
            }
            long? sizeFilter = null;
            // Files larger than SizeFilter are dropped later in the main loop; a file of exactly
            // SizeFilter bytes is kept.
            if (backupSet.SkipFilesBySize)
            {
                sizeFilter = backupSet.SizeFilter;
            }
            #endregion GetFilters

            // Build filtered list of items for backup
            List<PathItem> itemToBackup = null;

            // EvteToType1 and HyperV sets take their configured path items as they are, with no
            // walk. FTP sets list the remote server instead, and a listing failure is logged to
            // the job as a warning before being rethrown.
            if (backupSet.BackupSetBackupType == BackupSet.BackupType.EvteToType1)
            {
                itemToBackup = new List<PathItem>(backupSet.PathItem);
            }
            else if (backupSet.BackupSetBackupType == BackupSet.BackupType.HyperV) 
            {
                itemToBackup = new List<PathItem>(backupSet.PathItem);
            }
            else if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
            {
                try
                {
                    itemToBackup = Pelridor.Client.ClientService.Managers.Tools.Ftp.GetFilesList(backupSet.FtpBackupSet);
                }
                catch (Exception ex)
                {
                    backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, ex.Message, "E1003", Pelridor.Properties.GlobalErrors.E1003, ex.Message, LogEntryType.Warning));
                    nlogger.ErrorException("Ftp.GetFilesList", ex);
                    throw new Exception(ex.Message);
                }
            }
            else
            {
                itemToBackup = new List<PathItem>();
                PathItem[] item;
                // A SystemState set walks its configured paths directly; every other type walks
                // the paths returned by CJManager.GetChanges.
                if (backupSet.BackupSetBackupType == BackupSet.BackupType.SystemState)
                    item = backupSet.PathItem;
                else
                    item = CJManager.GetChanges(backupSet);

                if(item == null) { nlogger.Info("item = null"); } else
                    nlogger.Info("item.count:" + item.Length);
                // Resets the progress-log counter so the 50,000-step logging in GetFilesList
                // starts fresh for this walk.
                getFilesListlogCounter = 0;
                GetFilesList(backupSet, item, backupSet.Filter, backupJob.LogEntry, filterTime, volumeShadowCopies, backupJob, itemToBackup);
                nlogger.Info("itemToBackup:" + itemToBackup.Count);
            }

            filesFound = itemToBackup.Count;

            // When nothing is found, a one-slot array holding a null entry is still created unless
            // CJManager reports the set as empty. Either way the method then returns true without
            // contacting the repository.
            if (filesFound == 0 && !CJManager.IsBackupSetEmpty)
            {
                backupJob.FilesToBackup = new FileToBackup[1];
            }
            else
            {
                backupJob.FilesToBackup = new FileToBackup[itemToBackup.Count];
            }
            // These counters are raised in the loop only for files that IsFileChanged reports as
            // changed.
            backupJob.DataToSend = 0;
            backupJob.FileToSend = 0;

            if (filesFound == 0 )
            {
                return !aborted;
            }
            Utils.RepositoryReady();

            #region use pre-saved repository content

            nlogger.Info("GetLatestVersionsList:Load cache");
            // The latest server versions for this set go into a dictionary keyed by path, ignoring
            // case under the current culture, so IsFileChanged matches paths that differ only in
            // letter case. A duplicate path makes Add throw; that exception is swallowed and the
            // first entry kept. An aborted job stops the load and the method returns false.
            IFileInfo[] serverFilesList =
                RemoteRepository.GetLatestVersionsList(host, backupSet.Name,
                                                       VersionsRange.DefaultValue, Cache.Value, CurrentSession.Value);
            nlogger.Info("GetLatestVersionsList:Load cache.count:" + serverFilesList.Length);
            SortedDictionary<string, IFileInfo> serverFiles = new SortedDictionary<string, IFileInfo>(StringComparer.CurrentCultureIgnoreCase);
            if (serverFilesList != null)
            {
                foreach (IFileInfo info in serverFilesList)
                {
                    try
                    {
                        serverFiles.Add(info.Path, info);
                        if (BackupManager.Instance.BackupJob.Aborted)
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            int countIgnore = 0;

            #endregion
            nlogger.Info("GetLatestVersionsList.IsFileChanged");
            // Main pass: each index i in itemToBackup maps to slot i of FilesToBackup. Slots for
            // files dropped by the size filter or by an error stay null. Unchanged files get an
            // entry but skip the path setup at the bottom of the loop, so their CopyFilePath and
            // SnapshotFilePath stay null.
            for (int i = 0; i < itemToBackup.Count; i++)
            {
                if (CreatingSnapshotCallBack != null
                    && !CreatingSnapshotCallBack(backupSet, i))
                {
                    aborted = true;
                    break;
                }

                string sourcePath = itemToBackup[i].Path;
                if (sourcePath == null)
                    nlogger.Info("GetLatestVersionsList.sourcePath=null");
                try
                {
                    long fileSize = 0;
                    string sourceNoVSSpath = "";
                    // Local files are sized on disk; FTP and EvteToType1 items already carry their
                    // size in the PathItem.
                    if (backupSet.BackupSetBackupType != BackupSet.BackupType.Ftp &&
                        backupSet.BackupSetBackupType != BackupSet.BackupType.EvteToType1
                        )
                    {
                        try
                        {
                            fileSize = Pelridor.Common.Win32.LongPathFunctions.GetFileSize(itemToBackup[i].Path);
                        }
                        catch
                        {
                            // If sizing the live file throws, the size is read from its shadow
                            // copy when the volume has one, and that shadow path also becomes the
                            // key passed to IsFileChanged. Without a shadow copy, the size stays
                            // 0.
                            if (volumeShadowCopies.TryGetValue(LongPathFunctions.GetPathRoot(sourcePath).ToUpper(), out VolumeShadowCopy volumeShadowCopy))
                            {
                                sourceNoVSSpath = VolumeShadowCopy.GetShadowCopyFilePath(sourcePath, volumeShadowCopy);
                                fileSize = Pelridor.Common.Win32.LongPathFunctions.GetFileSize(sourceNoVSSpath);
                            }
                        }
                    }
                    else
                    {
                        fileSize = itemToBackup[i].Size;
                    }

                    if (sizeFilter != null && fileSize > sizeFilter)
                    {
                        continue;
                    }
                    // Integer percentage: item 3 of 8 gives 3 * 100 / 8 = 37.
                    backupJob.Progress = i * 100 / itemToBackup.Count;
                    backupJob.File = itemToBackup[i].Path;
                    backupJob.FileProgress = 100;

                    // prepare FilesToBackup.CopyFilePath, .SnapshotPath and .FileSize
                    backupJob.FilesToBackup[i] = new FileToBackup();
                    // sourcePath was read from this same item above and not changed, so
                    // OriginalFilePath is set to the empty string here.
                    if (sourcePath == itemToBackup[i].Path)
                    {
                        backupJob.FilesToBackup[i].OriginalFilePath = "";
                    }
                    else
                    {
                        backupJob.FilesToBackup[i].OriginalFilePath = sourcePath;
                    }
                    backupJob.FilesToBackup[i].SnapshotFilePath = null;
                    backupJob.FilesToBackup[i].PathItem = itemToBackup[i];
                    backupJob.FilesToBackup[i].FileSize = fileSize;

                    // Update UploadTask statistic
                    uploadTaskSummary.FilesCount++;
                    uploadTaskSummary.FilesSize += fileSize;

                    string fileCompareCacheKeySourcePath = string.IsNullOrEmpty(sourceNoVSSpath) ? sourcePath : sourceNoVSSpath;
                    // An unchanged file keeps its slot and summary counts but adds nothing to
                    // DataToSend or FileToSend, and it skips the snapshot setup below.
                    if (!IsFileChanged(itemToBackup[i], fileCompareCacheKeySourcePath, backupSet, serverFiles))
                    {
                        countIgnore++;
                        continue;	// file is not changed and is still in repository
                    }

                    backupJob.DataToSend += fileSize;
                    backupJob.FileToSend++;
                }
                catch (Exception ex)
                {
                    // Any failure in the block above leaves slot i null. Paths longer than 259
                    // characters are skipped without logging. Other failures go through
                    // LogFilter.LogDetaile; unless it sets error, a warning E1003 with the
                    // exception message is added to the job log, whatever the trust value.
                    if (sourcePath.Length > 259)
                        continue;//skip.
                    bool trust; bool error;
                    Pelridor.Client.ClientService.Managers.Tools.LogFilter.LogDetaile(sourcePath, out trust, out error, backupSet);
                    if (!error)
                    {
                        if (trust)
                        {
                            backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, sourcePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, ex.Message, LogEntryType.Warning));
                            nlogger.ErrorException(ex.Message, ex);
                        }
                        else
                        {
                            backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, sourcePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, ex.Message, LogEntryType.Warning));
                            nlogger.ErrorException(ex.Message, ex);
                        }
                    }
                    continue;
                }


                string driveRootDir = sourcePath.Substring(3);
                // Snapshots are grouped by the first three characters of the path, such as "C:\"
                // for "C:\Data\a.txt". The first file seen on each drive creates that drive's
                // snapshot entry.
                string drive2 = sourcePath.Substring(0, 3);
                Snapshot snapshot = null;
                if (snapshots == null) { nlogger.Info("GetLatestVersionsList.snapshots=null"); }
                if (snapshots.ContainsKey(drive2))
                {
                    snapshot = snapshots[drive2];
                }
                else
                {
                    snapshot = new Snapshot();
                    snapshot.vss = false;
                    if (!isNetwork)
                    {
                        // Each drive gets a folder named by a new GUID under the Snapshots temp
                        // path. Network sets create no folder and use an empty snapshot path.
                        string snapshotSubDirPath = snapshotDirPath + Path.DirectorySeparatorChar + Guid.NewGuid().ToString();
                        using (new Pelridor.Common.Win32.Monitoring.FileSystemAction(snapshotSubDirPath))
                        {
                            DirectoryInfo dir = Directory.CreateDirectory(snapshotSubDirPath);
                            snapshot.snapshotPath = dir.FullName;
                        }
                    }
                    else
                    {
                        snapshot.snapshotPath = string.Empty;
                    }

                    snapshots.Add(drive2, snapshot);
                }
                // CopyFile marks files read directly from the source rather than through a shadow
                // copy. It decides below whether SnapshotFilePath points into the temp snapshot
                // folder.
                backupJob.FilesToBackup[i].CopyFile = false;

                // prepare CopyFilePath
                if ((backupSet.UseVSS) && (string.IsNullOrEmpty(backupSet.Outlook_Folder)) && (!isNetwork))
                {
                    // With VSS on, no Outlook folder and a local set, three cases fall back to a
                    // direct copy from sourcePath with CopyFile set: long source paths, drives
                    // without a shadow copy, and long shadow paths. Otherwise both CopyFilePath
                    // and SnapshotFilePath point at the file's shadow copy.
                    if (sourcePath.Length > 254)
                    {
                        backupJob.FilesToBackup[i].CopyFilePath = sourcePath;
                        backupJob.FilesToBackup[i].CopyFile = true;
                    }
                    else
                    {
                        VolumeShadowCopy volumeShadowCopy;
                        if (volumeShadowCopies.TryGetValue(
                                LongPathFunctions.GetPathRoot(sourcePath).ToUpper(), out volumeShadowCopy))
                        {
                            backupJob.FilesToBackup[i].CopyFilePath =
                                VolumeShadowCopy.GetShadowCopyFilePath(sourcePath, volumeShadowCopy);
                            backupJob.FilesToBackup[i].SnapshotFilePath = VolumeShadowCopy.GetShadowCopyFilePath(sourcePath, volumeShadowCopy);
                            // Shadow-copy paths of 255 characters or more go back to a direct
                            // copy of the source.
                            if (backupJob.FilesToBackup[i].SnapshotFilePath.Length > 254)
                            {
                                backupJob.FilesToBackup[i].CopyFilePath = sourcePath;
                                backupJob.FilesToBackup[i].CopyFile = true;
                            }
                        }
                        else
                        {
                            backupJob.FilesToBackup[i].CopyFilePath = sourcePath;
                            backupJob.FilesToBackup[i].CopyFile = true;
                        }

                    }
                }
                else
                {

                    backupJob.FilesToBackup[i].CopyFilePath = sourcePath;
                }

                //Improve performance of Microsoft Outlook backup

                if (!string.IsNullOrEmpty(backupSet.Outlook_Folder))
                {
                    // For Outlook sets the snapshot path is the live source path, unless one of
                    // the steps below overwrites it.
                    backupJob.FilesToBackup[i].SnapshotFilePath = sourcePath;
                }

                string snapshotPath;
                if (!isNetwork)
                {
                    snapshotPath = snapshot.snapshotPath + Path.DirectorySeparatorChar + i + Path.DirectorySeparatorChar + LongPathFunctions.GetFileName(itemToBackup[i].Path);
                    if (snapshotPath.Length > 254)
                    {
                        snapshotPath = Path.Combine(snapshotPath.Substring(0, snapshotPath.LastIndexOf(Path.DirectorySeparatorChar)), i + ".tmp");
                    }

                }
                else
                {
                    snapshotPath = itemToBackup[i].Path;
                }
                // Without VSS, or when the file is copied directly, the snapshot target is the
                // temp path computed above, replacing any shadow-copy or Outlook value.
                if (!backupSet.UseVSS)
                {
                    backupJob.FilesToBackup[i].SnapshotFilePath = snapshotPath;
                }
                if (backupJob.FilesToBackup[i].CopyFile)
                {
                    backupJob.FilesToBackup[i].SnapshotFilePath = snapshotPath;
                }

                // When copy source and snapshot target are the same path, CopyFilePath is replaced
                // by FileToBackup.CopyFilePathSymbol. This happens, for example, for a network set
                // without VSS, where both equal the item path.
                if (backupJob.FilesToBackup[i].CopyFilePath == backupJob.FilesToBackup[i].SnapshotFilePath)
                {
                    backupJob.FilesToBackup[i].CopyFilePath = FileToBackup.CopyFilePathSymbol;
                }

            }
            nlogger.Info("GetLatestVersionsList.IsFileChanged.Ignore.count:" + countIgnore);
            // remove possible duplicates
            var filesToBackupDup = new Dictionary<string, FileToBackup>();
            int countNull = 0;
            foreach (var file in backupJob.FilesToBackup)
            {
                if (file != null)
                {
                    if (filesToBackupDup.ContainsKey(file.PathItem.Path))
                    {
                        nlogger.Warn("Backup set: '{0}' duplicate found: '{1}'", backupJob.BackupName,
                            file.PathItem.Path);
                    }
                    else
                    {
                        filesToBackupDup.Add(file.PathItem.Path, file);
                    }
                }
                else countNull++;
            }
            var filesToBackup_List = new List<FileToBackup>(filesToBackupDup.Values);
            for (int inull = 0; inull < countNull; inull++)
            {
                filesToBackup_List.Add(null);
            }
            backupJob.FilesToBackup = filesToBackup_List.ToArray();

            // Also reached after a callback veto inside the loop; the partly filled array is still
            // deduplicated before false is returned.
            return !aborted;
        }

        /// <summary>
        /// Static form of GetTempPath. It uses the TempDir from CredentialsManager when one is set,
        /// otherwise the cache write directory, and appends "Snapshots". For example, a TempDir of
        /// "D:\Tmp" yields "D:\Tmp\Snapshots".
        /// </summary>
        public static string TempPath
        {
            get
            {
                string tempDir = CacheManager.Instance.WriteDirectory + Path.DirectorySeparatorChar;
                if (!String.IsNullOrEmpty(CredentialsManager.Instance.TempDir))
                {
                    tempDir = CredentialsManager.Instance.TempDir;
                    if (!tempDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        tempDir += Path.DirectorySeparatorChar;
                }
                tempDir += "Snapshots";
                return tempDir;
            }
        }
        /// <summary>
        /// Instance form of TempPath with the same computation. Both must stay in step so cleanup
        /// removes the same folder that snapshot creation used.
        /// </summary>
        public string GetTempPath()
        {
            string tempDir = CacheManager.Instance.WriteDirectory + Path.DirectorySeparatorChar;
            if (!String.IsNullOrEmpty(CredentialsManager.Instance.TempDir))
            {
                tempDir = CredentialsManager.Instance.TempDir;
                if (!tempDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    tempDir += Path.DirectorySeparatorChar;
            }
            tempDir += "Snapshots";
            return tempDir;
        }
        /// <summary>
        /// Removes each per-drive snapshot folder after clearing file attributes, logging a failure
        /// without rethrowing so the remaining folders are still tried. It then removes the whole
        /// Snapshots directory, ignoring errors. A null dictionary does nothing.
        /// </summary>
        public void DeleteSnapshotsForBackupSet(Dictionary<string, Snapshot> snapshots)
        {

            if (snapshots == null)
            {
                return;
            }

            foreach (var snapshot in snapshots)
            {
                try
                {
                    ClearFileAttributes(snapshot.Value.snapshotPath);
                    Directory.Delete(snapshot.Value.snapshotPath, true);
                    continue;
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.Message, ex);
                }
            }

            string snapshotDirPath = GetTempPath();
            try
            {
                if (System.IO.Directory.Exists(snapshotDirPath))
                    System.IO.Directory.Delete(snapshotDirPath, true);
            }
            catch { }
        }

        /// <summary>
        /// Recurses into subdirectories first, then sets every file to Normal attributes so a
        /// following recursive Directory.Delete is not stopped by read-only files. A directory that
        /// does not exist is ignored.
        /// </summary>
        public static void ClearFileAttributes(string currentDir)
        {
            if (Pelridor.Common.Win32.IO.FileSystem.IsDirectoryExist(currentDir))
            {
                string[] directories = LongPathFunctions.GetDirectories(currentDir);
                foreach (string directory in directories)
                    ClearFileAttributes(directory);
                string[] files = LongPathFunctions.GetFiles(currentDir);
                foreach (string file in files)
                    using (new FileSystemAction(file))
                    {
                        System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
                    }                    
            }
        }

        /// <summary>
        /// Depth-first walk that appends every file passing the filters to result. Directories are
        /// expanded into their files and subdirectories and fed back through this same method, and
        /// wildcard paths are expanded by GetSpecialPath. Once the current backup job is aborted,
        /// the walk returns early and leaves result partly filled.
        /// </summary>
        private void GetFilesList(
            BackupSet backupSet,
            PathItem[] paths,
            Filter filter,
            LogEntry logEntry,
            DateTime? dateTimeFilter,
            Dictionary<string, VolumeShadowCopy> volumeShadowCopies,
            BackupJob backupJob,
            List<PathItem> result)
        {
            foreach (PathItem pathItem in paths)
            {
                if (result.Count / LogPrepareCount > getFilesListlogCounter) { nlogger.Info("GetFilesList.count" + result.Count); getFilesListlogCounter++; }

                // Cached existence flags on the PathItem avoid a disk probe. Items created during
                // directory expansion set both flags, so only top-level items are probed. A
                // directory is never treated as a file.
                bool isDirectoryExists = pathItem.IsDirectoryExists ?? Pelridor.Common.Win32.LongPathFunctions.DirectoryExists(pathItem.Path);
                bool isFileExists = isDirectoryExists
                                        ? false
                                        : pathItem.IsFileExists ?? Pelridor.Common.Win32.LongPathFunctions.FileExists(pathItem.Path);
                {
                    // Abort is checked per item, so a large tree stops at the next entry rather
                    // than at the end of a directory.
                    if (BackupManager.Instance.BackupJob.Aborted)
                    {
                        return;
                    }

                    #region Excluded backup folders

                    // The exclusion list is re-split for every item visited.
                    var dirsToIgnore = dontBackupPath.Split('\n');

                    {
                        #region Special path

                        // an additional options exists for backup sets such as C:\Users\* , C:\Users\*\AppData\Roaming ,etc. Is used for substitutions of profiles instead of the fixed list
                        // should be UserProfileDirectory like c:\Users

                        // Для наборов резервирования, таких как C:/Users/* , C:/Users/*/AppData/Roaming и д.р., существуют две дополнительные опции
                        // указывающие на профиль пользователей. Вместо списка ниже
                        if (pathItem.Path.IndexOf("*") > 0) //it's a trick
                        {
                            //Special path find all directories
                            PathItem[] item = GetSpecialPath(pathItem.Path);
                            // A '*' anywhere after the first character marks a profile wildcard.
                            // The expanded per-profile paths then go through all the filtering in
                            // this method, exclusions included.
                            GetFilesList(backupSet, item, filter, logEntry, dateTimeFilter, volumeShadowCopies, backupJob, result);
                        }
                        else
                        {

                            #endregion

                            // Not Specialpath
                            bool foundToIgnore = false; // Should Backup or NOT
                            // Each entry matches wherever it occurs in the path, ignoring case,
                            // not only as a prefix.
                            foreach (string ignoreDir in dirsToIgnore) // loop ignore directory list
                            {
                                if (pathItem.Path.IndexOf(ignoreDir.TrimEnd('\r'), StringComparison.InvariantCultureIgnoreCase) >= 0)
                                {
                                        foundToIgnore = true;
                                }
                            } // loop ignore directory list
                            // Skips paths under "\All Users\" followed by the brand's user profile
                            // directory name.
                            if (pathItem.Path.IndexOf("\\All Users\\" + GlobalSettings.BrandParameters.UserProfileDirectoryName, StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                foundToIgnore = true;
                            }

                            // Only File-type sets skip the client's temporary directory; other set
                            // types may still include it.
                            if (backupSet.BackupSetBackupType == BackupSet.BackupType.File && directoryPath != null &&
                                pathItem.Path.IndexOf(directoryPath.Value.TrimEnd('\r'),
                                    StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                //Ingore folders from client service "Temp" and "FileIndex"
                                foundToIgnore = true;
                            }

                            if (!foundToIgnore)
                            {
                                //if VSS is not present we need to make this check, but if VSS exists - skip this logic as it only imposes ":\VSS..\" stops backup "C:\VSS..\-path-to-backup\" as well!
                                if(volumeShadowCopies.Values.Count == 0 &&pathItem.Path.IndexOf("\\VSS") > 0)
                                {
                                    //this is probably actually hyper-V type light weight Hyper-V backup using VSS
                                    Regex rr = new Regex(":\\\\VSS..\\\\");
                                    // The pattern matches a colon, a backslash, "VSS", any two
                                    // characters and a backslash, as in "C:\VSS01\data".
                                    if (rr.Match(pathItem.Path).Success == true)
                                        continue;
                                }

                                // A path equal to an active shadow-copy mount point is skipped
                                // rather than walked. The comparison ignores case and leading or
                                // trailing backslashes, so "X:\Mount\" and "x:\mount" match.
                                foundToIgnore = false;
                                foreach (VolumeShadowCopy current in volumeShadowCopies.Values)
                                {
                                    if (current.MountPoint.ToUpper().Trim(new char[]
                                    {
                                            '\\'
                                    }) == pathItem.Path.ToUpper().Trim(new char[]
                                    {
                                            '\\'
                                    }))
                                    {
                                        foundToIgnore = true;
                                    }
                                }
                                if (!foundToIgnore)
                                {
                                    // Paths reported as missing are dropped without a log entry.
                                    if (LongPathFunctions.GetPathType(pathItem.Path,
                                                                      pathItem.IsDirectoryExists,
                                                                      pathItem.IsFileExists)
                                                                      != LongPathFunctions.PathType.Missing)
                                    {
                                        if (isFileExists)
                                        {
                                            // A file passes when no date filter is set or when its
                                            // last write time is at or after the cut-off.
                                            if (dateTimeFilter == null ||

                                               LongPathFunctions.GetFileLastWriteTime(pathItem.Path) >= dateTimeFilter
                                                )
                                            {
                                                if (filter != null)
                                                {
                                                    try
                                                    {
                                                        // Hidden files are dropped unless the filter
                                                        // includes them. If reading the attributes fails,
                                                        // the error is logged and the file goes on to the
                                                        // extension check.
                                                        if (!filter.IncludeHiddenFiles && (LongPathFunctions.GetFileAttributesEx(pathItem.Path) & FileAttributes.Hidden) == FileAttributes.Hidden)
                                                        {
                                                            continue;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        nlogger.ErrorException("File.GetAttributes(path.Path):Error", ex);
                                                    }
                                                    // Extensions are compared as path endings with '*'
                                                    // removed, ignoring case, so "*.docx" becomes
                                                    // ".docx". In include mode an empty list lets every
                                                    // file through; in exclude mode a matching file is
                                                    // dropped.
                                                    if (filter.FileExtension != null)
                                                    {
                                                        if (filter.IncludeFilter)
                                                        {
                                                            if (filter.FileExtension.Length != 0)
                                                            {
                                                                bool haveExtension = false;
                                                                foreach (string ext in filter.FileExtension)
                                                                {
                                                                    if (pathItem.Path.EndsWith(ext.Replace("*", ""), StringComparison.OrdinalIgnoreCase))
                                                                    {
                                                                        haveExtension = true;
                                                                        break;
                                                                    }
                                                                }
                                                                if (!haveExtension)
                                                                {
                                                                    continue;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bool haveExtension = false;
                                                            foreach (string ext in filter.FileExtension)
                                                            {
                                                                if (pathItem.Path.EndsWith(ext.Replace("*", ""), StringComparison.OrdinalIgnoreCase))
                                                                {
                                                                    haveExtension = true;
                                                                    break;
                                                                }
                                                            }
                                                            if (haveExtension)
                                                            {
                                                                continue;
                                                            }
                                                        }
                                                    }
                                                }

                                                result.Add(pathItem);
                                            }
                                        }
                                        else if (isDirectoryExists)
                                        {
                                            // Directory exclusion is a case-insensitive substring
                                            // test on the full path, so a pattern "temp" also
                                            // excludes "C:\Templates".
                                            if (filter != null && filter.DirExcludePattern != null)
                                            {
                                                bool foundExclusion = false;
                                                foreach (string exclusion in filter.DirExcludePattern)
                                                {
                                                    if (pathItem.Path.ToLower().Contains(exclusion.ToLower()))
                                                    {
                                                        foundExclusion = true;
                                                    }
                                                }
                                                if (foundExclusion)
                                                {
                                                    continue;
                                                }
                                            }
                                            try
                                            {
                                                var pathItems = new List<PathItem>();
                                                // Files are listed before subdirectories, so a
                                                // directory's own files reach result before the
                                                // contents of its subfolders.
                                                foreach (var file in LongPathFunctions.GetFiles(pathItem.Path))
                                                {
                                                    var item2 = new PathItem(file);
                                                    item2.IsDirectoryExists = false;
                                                    item2.IsFileExists = true;
                                                    pathItems.Add(item2);
                                                }
                                                foreach (var dir in LongPathFunctions.GetDirectories(pathItem.Path))
                                                {
                                                    var item2 = new PathItem(dir);
                                                    item2.IsDirectoryExists = true;
                                                    item2.IsFileExists = false;
                                                    pathItems.Add(item2);
                                                }
                                                foreach (var item in pathItems)
                                                {
                                                    // Children inherit the parent's RootPath only when
                                                    // the parent has one that differs from its own path.
                                                    if (pathItem.RootPath != null && !pathItem.RootPath.Equals(pathItem.Path))
                                                    {
                                                        item.RootPath = pathItem.RootPath;
                                                    }
                                                }
                                                GetFilesList(backupSet, pathItems.ToArray(), filter, logEntry, dateTimeFilter, volumeShadowCopies, backupJob, result);
                                            }
                                            catch
                                                (Exception ex)
                                            {
                                                // Listing failures are classified by
                                                // LogFilter.LogDetaile. Unless it flags the path as
                                                // not to be counted, an E1002 entry is logged as
                                                // Info or as Warning depending on the first flag.
                                                bool noErrorlogging;
                                                bool noErrorcounting;
                                                Pelridor.Client.ClientService.Managers.Tools.LogFilter.LogDetaile(pathItem.Path, out noErrorlogging, out noErrorcounting, backupSet);
                                                if (!noErrorcounting)
                                                {
                                                    if (noErrorlogging)
                                                    {
                                                        logEntry.addDetaile(new LogDetailesEntry(DateTime.Now, pathItem.Path, "E1002", Pelridor.Properties.GlobalErrors.E1002, ex.Message, LogEntryType.Info));
                                                        nlogger.ErrorException(ex.Message, ex);
                                                    }
                                                    else
                                                    {
                                                        logEntry.addDetaile(new LogDetailesEntry(DateTime.Now, pathItem.Path, "E1002", Pelridor.Properties.GlobalErrors.E1002, ex.Message, LogEntryType.Warning));
                                                        nlogger.ErrorException(ex.Message, ex);
                                                        continue;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            } // !
                        } // NOT SPECIAL PATH !
                    }

                    #endregion
                }
            }
            return;
        }

        /// <summary>
        /// if backupset path contains: C:\Users\*\AppData\Roaming
        /// this function gets all the files and folder below AppData ... exclusive of AppData and Roaming
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private PathItem[] GetSpecialPath(string path)
        {
            // Splits at the first '*'. For "C:\Users\*\AppData\Roaming", '*' is at index 9; the
            // base "C:\Users" ends before the preceding backslash, and the tail "AppData\Roaming"
            // starts two characters after the '*'. Each subdirectory of the base yields
            // "<profile>\AppData\Roaming", without checking that it exists. With '*' last, the
            // tail is empty and the profile folders themselves are returned. A missing base or any
            // error gives an empty array.
            List<PathItem> result = new List<PathItem>();
            int idx = path.IndexOf("*");
            string patha = path.Substring(0, idx - 1); // C:\Users
            int patha_length = path.Length - (idx + 2);
            string pathb = "";// "AppData\\Roaming";
            if (path.Length > (idx + 2))
            {
                pathb = path.Substring(idx + 2, patha_length);
            }
            try
            {
                if (Pelridor.Common.Win32.IO.FileSystem.IsDirectoryExist(patha))
                {
                    var profiles = LongPathFunctions.GetDirectories(patha); // Alle Benutzerprofile
                    List<String> totalRoamingFolder = new List<String>(); // die pathbs von alle profile

                    foreach (var prof in profiles)
                    {
                        totalRoamingFolder.Add(Path.Combine(prof, pathb));
                    }

                    return PathItem.CreateArray(totalRoamingFolder.ToArray());
                }
                return result.ToArray();
            }
            catch (Exception)
            {
                return result.ToArray();
            }
        }

        /// <summary>
        /// Progress callback passed to RemoteRepository.CompareProjectFile; it returns true for
        /// every value.
        /// </summary>
        private bool compareCallback(int progress)
        {
            return true;
        }

        /// <summary>
        /// Compares one local file with its repository copy and returns the comparison result. On
        /// any caught failure it logs and returns a default ComparisonResult(true, -1, null, false,
        /// Guid.Empty).
        /// </summary>
        public IComparisonResult CheckDuplicate(string sourcePath, string repositoryPath, BackupSet backupSet, BackupJob backupJob, Dictionary<string, VolumeShadowCopy> volumeShadowCopies, Host host, BriefcaseSettings briefcaseSettings)
        {
            string originalPath;
            // With VSS on and a shadow copy for the drive, the file is read from the shadow copy.
            // A missing or empty mount point is logged as E1003 and thrown as VSSException; this
            // happens before the try block, so the exception reaches the caller.
            if (backupSet.UseVSS)
            {
                VolumeShadowCopy volumeShadowCopy;
                if (volumeShadowCopies.TryGetValue(LongPathFunctions.GetPathRoot(sourcePath).ToUpper(), out volumeShadowCopy))
                {
                    if (!Pelridor.Common.Win32.IO.FileSystem.IsDirectoryExist(volumeShadowCopy.MountPoint))
                    {
                        backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, sourcePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, string.Format(Pelridor.Properties.GlobalResources.VSS_does_not_exist, volumeShadowCopy.MountPoint), LogEntryType.Error));
                        nlogger.Error("CheckDuplicate", string.Format(Pelridor.Properties.GlobalResources.VSS_does_not_exist, volumeShadowCopy.MountPoint));
                        throw (new VSSException(string.Format(Pelridor.Properties.GlobalResources.VSS_does_not_exist, volumeShadowCopy.MountPoint)));
                    }

                    if (CheckFolderEmpty(volumeShadowCopy.MountPoint))
                    {
                        backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, sourcePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, string.Format(Pelridor.Properties.GlobalResources.VSS_does_not_exist, volumeShadowCopy.MountPoint), LogEntryType.Error));
                        nlogger.Error("CheckDuplicate", string.Format(Pelridor.Properties.GlobalResources.VSS_does_not_exist, volumeShadowCopy.MountPoint));
                        throw (new VSSException(string.Format(Pelridor.Properties.GlobalResources.VSS_does_not_exist, volumeShadowCopy.MountPoint)));
                    }

                    originalPath = VolumeShadowCopy.GetShadowCopyFilePath(sourcePath, volumeShadowCopy);
                }
                else
                {
                    originalPath = sourcePath; // we use this when creating the ZIP file we should Always be able to access C:\Windows or C: but could be a network path
                }
            }
            else
            {
                originalPath = sourcePath;
            }
            IComparisonResult comparisonResult = new ComparisonResult(true, -1, null, false, Guid.Empty);
            try
            {
                // Shadow paths longer than 248 characters fall back to the live path.
                if (originalPath.Length > 248)
                    originalPath = sourcePath;

                // FileShare.ReadWrite lets the file be opened while other processes hold it open
                // for writing.
                using (var fileStream = Pelridor.Common.Win32.IO.FileSystem.OpenFile(originalPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // These AuthorizationExceptions are caught by the general handler below, so
                    // the caller gets the default result and a log entry rather than an exception.
                    var localAccount = SettingsManager.Instance.GetLocalAccount();
                    if (localAccount == null)
                    {
                        throw new AuthorizationException(Pelridor.Properties.GlobalResources.ERROR_LOGOFF);
                    }
                    if (CurrentSession.Value == null)
                    {
                        throw new AuthorizationException(Pelridor.Properties.GlobalResources.ERROR_LOGOFF);
                    }
                    FileComparer comparer = null;
                    try
                    {
                        // For ordinary sets, the account's custom key is used if one is stored,
                        // otherwise the session default key. NonEncrypted set to true overrides
                        // both with an empty key.
                        EncryptionKey encryptionKey = localAccount.EncryptionKey == null ? CurrentSession.Value.GetDefaultEncryptionKey() : new CustomEncryptionKey(localAccount.EncryptionKey);

                        if (backupSet.NonEncrypted.HasValue)
                        {
                            if (backupSet.NonEncrypted.Value)
                            {
                                encryptionKey = new EmptyEncryptionKey();
                            }
                        }
                        comparer = new FileComparer(BackupHelper.UserSettingsThreadPriority);

                        // Ordinary sets look up repositoryPath using the last write time from
                        // LongPathFunctions. Briefcase sets pass the local sourcePath and
                        // File.GetLastWriteTime, and pick the key from the briefcase's
                        // EncryptionMethod; an unknown method uses the session default key.
                        if (briefcaseSettings == null)
                        {
                            comparisonResult = RemoteRepository.CompareProjectFile(comparer, fileStream, repositoryPath, LongPathFunctions.GetFileLastWriteTime(sourcePath), host, backupSet.Name, encryptionKey, compareCallback, 100, Cache.Value, CurrentSession.Value);
                        }
                        else
                        {
                            EncryptionKey key = null;
                            switch (briefcaseSettings.EncryptionMethod)
                            {
                                case EncryptionMethod.SharedKey:
                                    {
                                        key = CurrentSession.Value.GetSharedEncryptionKey();
                                        break;
                                    }
                                case EncryptionMethod.CustomKey:
                                    {
                                        key = new CustomEncryptionKey(localAccount.EncryptionKey);
                                        break;
                                    }
                                case EncryptionMethod.NoEncryption:
                                    {
                                        key = new EmptyEncryptionKey();
                                        break;
                                    }
                                default:
                                    {
                                        key = CurrentSession.Value.GetDefaultEncryptionKey();
                                        break;
                                    }
                            }
                            comparisonResult = RemoteRepository.CompareProjectFile(comparer, fileStream, sourcePath/*use PC path for cache*/, File.GetLastWriteTime(sourcePath), host, backupSet.Name, key, compareCallback, 100, Cache.Value, CurrentSession.Value);
                        }
                    }
                    finally
                    {
                        // The comparer is closed in finally even when the comparison throws,
                        // before the outer handlers run.
                        if (comparer != null)
                        {
                            comparer.Close();
                        }
                    }
                    return comparisonResult;
                }
            }
            catch (FileNotFoundException e)
            {
                bool noErrorlogging;
                bool noErrorcounting;
                Pelridor.Client.ClientService.Managers.Tools.LogFilter.LogDetaile(sourcePath, out noErrorlogging, out noErrorcounting, backupSet);
                if (!noErrorcounting)
                {
                    // A missing file is logged as E1003 unless LogFilter says not to count it. For
                    // Exchange sets, a missing ".log" file gets no job log entry but is still
                    // written to the service log.
                    if (!(
                        backupSet.BackupSetBackupType == BackupSet.BackupType.Exchange && sourcePath.EndsWith(".log")
                       ))//if transaction Textlog is missing for exchange - don't log it.
                        backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, sourcePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, e.Message, LogEntryType.Error));
                    nlogger.ErrorException("CheckDuplicate", e);
                }
            }
            catch (Exception e)
            {
                bool noErrorlogging;
                bool noErrorcounting;
                Pelridor.Client.ClientService.Managers.Tools.LogFilter.LogDetaile(sourcePath, out noErrorlogging, out noErrorcounting, backupSet);
                if (!noErrorcounting)
                {
                    backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, sourcePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, e.Message, LogEntryType.Error));
                    nlogger.ErrorException("CheckDuplicate", e);
                }
            }
            return new ComparisonResult(true, -1, null, false, Guid.Empty);
        }

        /// <summary>
        /// Returns true for a null or empty path, for an existing directory with no entries, and
        /// when probing throws. A path that does not exist returns false; CheckDuplicate catches
        /// that case earlier with its IsDirectoryExist check.
        /// </summary>
        public static Boolean CheckFolderEmpty(String path)
        {
            try
            {
                if (String.IsNullOrEmpty(path))
                {
                    return true;
                }
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);

                if (di.Exists && (di.GetFileSystemInfos().Length == 0))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false only when the newest stored version matches the local file in both size
        /// and modification time. A missing file or a path not found on the server counts as
        /// changed. EvteTo files always count as changed.
        /// </summary>
        private bool IsFileChanged(PathItem pathItem, string sourcePath, BackupSet backupSet, SortedDictionary<string, IFileInfo> serverFiles)
        {
            IFileInfo result;
            try
            {
                string tmp = backupSet.Name;// if remove this line - error CA1806 on compil , this is ignore result
                // Builds the key for the server dictionary. For briefcase sets, the first
                // BriefcasePath.Length characters are cut off: with "D:\Brief" (8 characters),
                // "D:\Brief\a.txt" becomes "\a.txt". FTP paths are mapped through
                // Ftp.GetReposytoryPath.
                string resultStr = sourcePath;
                if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
                {
                    resultStr = resultStr.Remove(0, backupSet.BriefcasePath.Length);
                }
                if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
                {
                    resultStr = Pelridor.Client.ClientService.Managers.Tools.Ftp.GetReposytoryPath(resultStr, null, backupSet);
                }
                // Only the first entry of Versions is compared. FTP items use the PathItem's size
                // and modified time; local files read size and last write time from the attributes
                // at sourcePath. A FileNotFoundException counts as changed, and other exceptions
                // go to the caller's handler.
                if (serverFiles.TryGetValue(resultStr, out result))
                {
                    if (backupSet.BackupSetBackupType == BackupSet.BackupType.EvteToType1)
                    {
                        return true;
                    }
                    else if (backupSet.BackupSetBackupType == BackupSet.BackupType.Ftp)
                    {
                        if (result.Versions[0].Size == pathItem.Size)
                        {
                            if (!Pelridor.Common.Utils.DateTimeComparer.Compare(result.Versions[0].ModificationDate, pathItem.ModifiedTime.Value))
                            {
                                return false;
                            }
                        }
                    }
                    else if (result.Versions[0].Size == LongPathFunctions.GetSize(LongPathFunctions.GET_WIN32_FILE_ATTRIBUTE_DATA(sourcePath)))
                    {
                        if (!Pelridor.Common.Utils.DateTimeComparer.Compare(result.Versions[0].ModificationDate, LongPathFunctions.GetLastWriteTime(LongPathFunctions.GET_WIN32_FILE_ATTRIBUTE_DATA(sourcePath))))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (FileNotFoundException)
            {
            }
            return true;
        }

        /// <summary>
        /// Deletes bottom-up: files first with attributes reset to Normal, then each subdirectory
        /// recursively, then the now-empty directory with a non-recursive delete. Any failure
        /// throws and stops the deletion partway.
        /// </summary>
        public static void DeleteDirectory(string target_dir)
        {
            string[] files = LongPathFunctions.GetFiles(target_dir);
            string[] dirs = LongPathFunctions.GetDirectories(target_dir);

            foreach (string file in files)
            {
                using (new FileSystemAction(file))
                {
                    System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(file);
                }                    
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            using (new FileSystemAction(target_dir))
            {
                Directory.Delete(target_dir, false);
            }
            
        }

        #endregion
	}
}
