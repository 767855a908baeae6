using System;
using System.IO;
using FileInfo = System.IO.FileInfo;
using System.Threading;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;

using NLog;

using Mono.Unix;
using Mono.Unix.Native;

using Pelridor.Common;
using Pelridor.Common.Win32;

using Pelridor.Common.Net;
using Pelridor.Common.Threading;
using Pelridor.Common.Cryptography;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Runtime;
using Pelridor.Common.Functionality.Description;

using Pelridor.Client.Net;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;

using Pelridor.Properties;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Implements routines related to file restores
    /// </summary>
    class RestoreManager
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        private static readonly RestoreManager instance = new RestoreManager();

        /// <summary>
        /// Restore thread
        /// </summary>
        private Thread workerThread;
        private ManualResetEvent threadExit;
        private ManualResetEvent threadSuspend;

        /// <summary>
        /// Restore job
        /// </summary>
        private RestoreJob restoreJob;

        private long downloadStart;
        private long downloadDuration;

        private Stopwatch idleTimer;

        private object fileCountLock;
        private int fileCount;
        private int loginCounter = -1;

        public RestoreManager()
        {
            threadSuspend = new ManualResetEvent(false);
            idleTimer = new Stopwatch();
            fileCountLock = new object();
        }

        public RestoreJob RestoreJob
        {
            get
            {
                return restoreJob;
            }
        }

        public static RestoreManager Instance
        {
            get
            {
                return instance;
            }
        }

        public void RestoreStart(RestoreJob restoreJob)
        {
            try
            {
                if (null != workerThread)
                {
                    if (null != threadExit)
                    {
                        ThreadHelper.StopThread(workerThread, threadExit);
                    }
                }

                threadSuspend.Reset();

                restoreJob.JobFinished = false;

                restoreJob.Aborted = false;
                restoreJob.State = RestoreState.Initializing;
                restoreJob.Progress = 0;

                restoreJob.FileProgress = 0;

                restoreJob.File = "";
                restoreJob.Aborted = false;
                restoreJob.Error = null;

                restoreJob.FileError = new Exception[] { };

                restoreJob.SendFilesCount = 0;
                restoreJob.SendFilesSize = 0;

                restoreJob.PlannedSendFilesCount = 0;

                this.restoreJob = restoreJob;

                MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.RESTORE_START, "", "");

                ThreadHelper.StartThread(out workerThread, out threadExit, RestoreProc);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("RestoreStart()", ex);
                restoreJob.Error = ex;
                restoreJob.State = RestoreState.Error;
            }
        }

        /// <summary>
        /// Stop current restore and SET restore job to stopped mode
        /// </summary>
        public void RestoreStop()
        {
            if (null == restoreJob)
                return;

            threadSuspend.Reset();

            restoreJob.Aborted = true;

            restoreJob.State = RestoreState.Aborted;

            // Stop restore job thread
            if (null != workerThread)
            {
                if (null != threadExit)
                {
                    ThreadHelper.StopThread(workerThread, threadExit);
                }
            }

            restoreJob.State = RestoreState.NotRunning;
            restoreJob.Progress = 0;
            restoreJob.FileProgress = 0;

            MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.RESTORE_ABORT, "", "");

            workerThread = null;
            threadExit = null;
        }

        public void RestoreSuspend(bool suspend)
        {
            if (suspend)
            {
                restoreJob.State = RestoreState.Suspended;
            }
            else
            {
                restoreJob.State = RestoreState.Downloading;
            }
            if (suspend)
                threadSuspend.Set();
            else
                threadSuspend.Reset();
        }

        private void RestoreProc()
        {
            try
            {
                Restore();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
                restoreJob.Error = ex;
                restoreJob.State = RestoreState.Error;
            }
            finally
            {

                if (!(restoreJob.State == RestoreState.Error || restoreJob.State == RestoreState.Aborted))
                {
                    if (restoreJob.HVIsInstantRestoring)
                    {
                        try
                        {
                            Tools.HVBackup.HVImporter.HyperVImport(restoreJob);
                        }
                        catch (Exception ex)
                        {
                            restoreJob.Error = ex;
                            restoreJob.State = RestoreState.Error;
                        }
                    }
                    if (restoreJob.State != RestoreState.Error)
                    {
                        restoreJob.State = RestoreState.NotRunning;
                    }
                }
                restoreJob.FileProgress = 0;

                workerThread = null;
                threadExit = null;

                if (restoreJob.Error == null && restoreJob.FileError.Length > 0)
                {
                    restoreJob.State = RestoreState.Error;
                    restoreJob.Error = new Exception(GlobalResources.COPY_EXCEPTION);
                }
                nlogger.Info(String.Format("Restore end file:{0}, data:{1}", restoreJob.SendFilesCount, restoreJob.SendFilesSize));
                RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
                restoreJob.JobFinished = true;
            }
        }

        private int constLongPath = 256;
        int tmp_maxpath = 254;

        private static int getUnixFilePermissions(int permissions)
        {
            int owner = permissions / 100;
            int group = (permissions - (owner * 100)) / 10;
            int other = permissions - (owner * 100) - (group * 10);

            int res_owner = owner << 6;
            int res_group = group << 3;
            int res_other = other;

            return res_owner | res_group | res_other;
        }

        private static long getUserId(string userName)
        {
            if (null == userName)
            {
                return -1;
            }

            foreach (UnixUserInfo info in UnixUserInfo.GetLocalUsers())
            {
                if (info.UserName.Equals(userName))
                {
                    return info.UserId;
                }
            }

            return -1;
        }

        private static long getGroupId(string groupName)
        {
            if (null == groupName)
            {
                return -1;
            }

            foreach (UnixGroupInfo info in UnixGroupInfo.GetLocalGroups())
            {
                if (info.GroupName.Equals(groupName))
                {
                    return info.GroupId;
                }
            }

            return -1;
        }

        private static void setUnixFilePermissions(string path, bool originalPath, FilePermissionsMetadata metadata, long userId)
        {
            long fileUserId = -1;
            long fileGroupId = -1;
            int filePermissions = -1;
            bool linkPermissions = false;

            if (null == metadata)
            {
                fileUserId = userId;
                fileGroupId = UnixUserInfo.GetRealUser().GroupId;
            }
            else
            {
                if (originalPath)
                {
                    fileUserId = getUserId(metadata.OwnerName);
                }

                if (fileUserId == -1)
                {
                    fileUserId = userId;
                }

                fileGroupId = getGroupId(metadata.GroupName);
                filePermissions = getUnixFilePermissions(metadata.Permissions);

                if (metadata.LinkPath != null)
                {
                    linkPermissions = true;
                }
            }

            if (fileUserId == -1)
            {
                fileUserId = UnixUserInfo.GetRealUser().UserId;
            }

            if (fileGroupId == -1)
            {
                fileGroupId = UnixUserInfo.GetRealUser().GroupId;
            }

            if (linkPermissions)
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                else if (Directory.Exists(path))
                {
                    Directory.Delete(path);
                }

                Syscall.symlink(metadata.LinkPath, path);
                Syscall.lchown(path, (uint)fileUserId, (uint)fileGroupId);
            }
            else
            {
                Syscall.chown(path, (uint)fileUserId, (uint)fileGroupId);

                if (filePermissions != -1)
                {
                    Syscall.chmod(path, (FilePermissions)filePermissions);
                }
            }
        }

        private static bool containsParentSegment(string relativePath)
        {
            foreach (string segment in relativePath.Split('\\', '/'))
            {
                if (segment.Trim() == "..")
                {
                    return true;
                }
            }

            return false;
        }

        private void restoreSingle(ClientFileInfo fileInfo, byte[] localAccountEncryptionKey, List<Exception> fileExceptions)
        {
            if (null == fileInfo)
            {
                return;
            }

            string sourceFilePath = fileInfo.Path;
            try
            {
                string path = null;
                string fileName = null;
                bool outsideDestination = false;

                IVersionInfo version = fileInfo.VersionInfo;

                if (sourceFilePath.StartsWith(@"\\System state") && null != version.Metadata)
                {
                    FileMetadata fileMetadata = FileMetadata.Parse(version.Metadata);

                    if (fileMetadata is SystemStateMetadata)
                    {
                        var systemStateMetadata = fileMetadata as SystemStateMetadata;
                        sourceFilePath = systemStateMetadata.OriginalPath;
                    }
                }


                restoreJob.FilesProgress.Add(sourceFilePath);
                path = sourceFilePath;

                if (restoreJob.DestinationPath != null)
                {
                    path = restoreJob.DestinationPath;
                    if (!path.EndsWith("\\"))
                    {
                        path += "\\";
                    }

                    string relativePath;
                    if (sourceFilePath.IndexOf(@"\\") == 0)
                    {
                        relativePath = sourceFilePath.Substring(2);
                    }
                    else
                    {
                        relativePath = sourceFilePath[0] + sourceFilePath.Substring(2);
                    }

                    outsideDestination = containsParentSegment(relativePath);
                    path += relativePath;

                }
                else if (RuntimeInfo.IsWindows != true)
                {
                    if (path.IndexOf(@"\\") == 0)
                    {
                        path = path.Substring(1);
                    }
                    else if (path.IndexOf(@"\") != 0)
                    {
                        path = @"\" + path[0] + path.Substring(2);
                    }
                }

                if (RuntimeInfo.IsWindows != true)
                {
                    path = path.Replace(@"\", Path.DirectorySeparatorChar.ToString());
                }

                if (restoreJob.HVIsInstantRestoring)
                {
                    if (path.EndsWith("vhd", StringComparison.OrdinalIgnoreCase) || path.EndsWith("vhdx", StringComparison.OrdinalIgnoreCase) || path.EndsWith("avhdx", StringComparison.OrdinalIgnoreCase))
                    {
                        List<string> listPath = new List<string>(path.Split(Path.DirectorySeparatorChar));
                        if (listPath.Count >= 2)
                        {
                            if (listPath[listPath.Count - 2].Equals("Virtual Hard Disks"))
                            { }
                            else
                            {
                                listPath.Insert(listPath.Count - 1, "Virtual Hard Disks");
                                path = String.Join(Path.DirectorySeparatorChar.ToString(), listPath.ToArray());
                            }
                        }
                    }
                }

                try
                {
                    if (outsideDestination)
                    {
                        throw new InvalidOperationException("Restore path is outside the destination folder: " + path);
                    }

                    if ((restoreJob.FileOverriding == FileOverriding.NoOverride) && (File.Exists(path)))
                    {
                        return;
                    }

                    if ((restoreJob.FileOverriding == FileOverriding.OnlyLater) && (File.Exists(path)) && (File.GetLastWriteTime(path) > version.ModificationDate))
                    {
                        return;
                    }

                    long resultFileSize;
                    EncryptionKey encKey = null;

                    if (!Pelridor.Common.Runtime.RuntimeInfo.IsWindows)
                    {
                        bool restoreOriginal = (null == restoreJob.DestinationPath);

                        // Context navigator by original path and temporary file path.
                        int sourceNavigator = sourceFilePath.IndexOf('\\', 2);
                        int targetNavigator = path.IndexOf(Path.DirectorySeparatorChar, restoreOriginal ? 1 : restoreJob.DestinationPath.Length + 2);

                        string sourcePathElement;
                        string targetPathElement;

                        while (sourceNavigator > 1)
                        {
                            sourcePathElement = sourceFilePath.Substring(0, sourceNavigator);
                            targetPathElement = path.Substring(0, targetNavigator);

                            if (!Directory.Exists(targetPathElement))
                            {
                                Directory.CreateDirectory(targetPathElement);

                                // Get version for parent element of file metadata.
                                IVersionInfo parentVersion = null;
                                try
                                {
                                    parentVersion = BackgroundWorkManager.GetFileLatestVersion(sourcePathElement + @"\.", version.Host, version.ProjectName);
                                }
                                catch (System.Exception)
                                { }

                                setUnixFilePermissions(targetPathElement, restoreOriginal, FileMetadata.Parse(parentVersion == null ? null : parentVersion.Metadata) as FilePermissionsMetadata, restoreJob.UserId);
                            }

                            sourceNavigator = sourceFilePath.IndexOf('\\', sourceNavigator + 1);
                            targetNavigator = path.IndexOf(Path.DirectorySeparatorChar, targetNavigator + 1);
                        }
                    }

                    if (path.Length > tmp_maxpath && restoreJob.DestinationPath != null)
                    {

                        string lastDelete = System.IO.Path.GetFileName(path);
                        path = System.IO.Path.Combine(restoreJob.DestinationPath, Pelridor.Properties.GlobalResources.LongPathName);
                        path = System.IO.Path.Combine(path, lastDelete);
                    }
                    if (path.IndexOf(Path.DirectorySeparatorChar) != path.LastIndexOf(Path.DirectorySeparatorChar))
                    {
                        string s_temp = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));

                        if (!Directory.Exists(s_temp))
                        {
                            Directory.CreateDirectory(s_temp);
                        }
                    }

                    restoreJob.Progress = (fileCount * 100) / restoreJob.Files.Length;
                    restoreJob.File = path;
                    restoreJob.FileProgress = 0;

                    if (path.Length > tmp_maxpath)
                    {
                        fileName = Path.Combine(path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar)), Guid.NewGuid().ToString() + ".tmp");
                    }
                    else if (path.IndexOf(Pelridor.Properties.GlobalResources.LongPathName) > 0)
                    {
                        fileName = Path.Combine(path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar)), Guid.NewGuid().ToString() + ".tmp");
                    }
                    else fileName = path + ".tmp";

                    switch (version.EncryptionMethod)
                    {
                        case EncryptionMethod.Default:
                            encKey = CurrentSession.Value.GetDefaultEncryptionKey();
                            break;
                        case EncryptionMethod.ServerShared:
                            encKey = CurrentSession.Value.GetSharedEncryptionKey();
                            break;
                        case EncryptionMethod.None:
                            encKey = new EmptyEncryptionKey();
                            break;
                        default:
                            encKey = new CustomEncryptionKey(localAccountEncryptionKey);
                            break;
                    }

                    if (version.BackupMethod == BackupMethod.Regular || version.BackupMethod == BackupMethod.Compressed)
                    {
                        using (FileStream fileStream = File.Open(fileName, FileMode.Create,
                            FileAccess.Write, FileShare.Read))
                        {
                            Utils.RepositoryReady();
                            if (0 < version.Size)
                            {
                                DownloadCallback dc = delegate (bool isRunning, int progress, int speed)
                                {
                                    return DownloadCallback(isRunning, progress, speed, sourceFilePath);
                                };

                                if (version.IsPartial)
                                {
                                    BackupHelper.DownloadPartial(fileStream, version, encKey, dc);
                                }
                                else
                                {
                                    BackupHelper.DownloadRegular(fileStream, version, encKey, dc);
                                }
                            }
                            downloadDuration = ((DateTime.Now.Ticks - downloadStart) / TimeSpan.TicksPerSecond);
                            resultFileSize = fileStream.Length;
                            fileStream.Close();
                        }
                    }
                    else
                    {
                        Utils.RepositoryReady();

                        if (0 < version.Size)
                        {
                            ManualResetEvent abortCommandEvent = new ManualResetEvent(false);

                            DownloadCallback dc = delegate (bool isRunning, int progress, int speed)
                            {
                                var result = DownloadCallback(isRunning, progress, speed, sourceFilePath);

                                if (DownloadCallbackResult.Abort == result)
                                {
                                    abortCommandEvent.Set();
                                }

                                return result;
                            };

                            BackupHelper.DownloadPartialRdiff(new FilePath(fileName), version, encKey, dc, abortCommandEvent);
                        }
                        else
                        {
                            File.Create(fileName).Close();
                        }
                        downloadDuration = ((DateTime.Now.Ticks - downloadStart) / TimeSpan.TicksPerSecond);
                        resultFileSize = new FileInfo(fileName).Length;
                    }

                    LongPathFunctions.PathType restorePathType = LongPathFunctions.GetPathType(path);

                    if (restoreJob.BackupOriginal)
                    {
                        switch (restorePathType)
                        {
                            case LongPathFunctions.PathType.Directory:
                            case LongPathFunctions.PathType.MaxDirectory:

                                System.IO.Directory.Move(path, path + ".bak");
                                break;
                            case LongPathFunctions.PathType.File:
                            case LongPathFunctions.PathType.MaxFile:
                                LongPathFunctions.MoveFileLong(path, path + ".bak");
                                break;
                        }
                    }

                    switch (restorePathType)
                    {

                        case LongPathFunctions.PathType.Missing:
                        case LongPathFunctions.PathType.IndirectFile:
                        case LongPathFunctions.PathType.Directory:
                        case LongPathFunctions.PathType.File:
                            if (path.IndexOf(Pelridor.Properties.GlobalResources.LongPathName) > 0)
                            {
                                if (File.Exists(path))
                                {
                                    string tmpPath;
                                    string tmpdir = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
                                    string tmpName = Path.GetFileName(path);
                                    tmpName = Path.GetFileNameWithoutExtension(tmpName);

                                    string tmpExtendtion = Path.GetExtension(path);
                                    int index = 1;
                                    do
                                    {
                                        tmpPath = Path.Combine(tmpdir, tmpName + index + tmpExtendtion);
                                        index++;

                                    } while (File.Exists(tmpPath));

                                    path = tmpPath;
                                }

                                LongPathFunctions.MoveFileLong(fileName, path);

                            }
                            else
                            {
                                if (File.Exists(path))
                                {
                                    File.Delete(path);
                                }

                                LongPathFunctions.MoveFileLong(fileName, path);
                            }
                            break;
                    }

                    if (!RuntimeInfo.IsWindows)
                    {
                        setUnixFilePermissions(path, restoreJob.DestinationPath == null, FileMetadata.Parse(version.Metadata) as FilePermissionsMetadata, restoreJob.UserId);
                    }

                    restoreJob.FileProgress = 100;
                    lock (fileCountLock)
                    {
                        restoreJob.SendFilesSize += resultFileSize;
                        restoreJob.SendFilesCount++;
                    }

                    try
                    {
                        LongPathFunctions.DeleteLongFile(fileName);
                    }
                    catch { }
                }
                catch (PelridorClientNetException ex)
                {
                    try
                    {
                        LongPathFunctions.DeleteLongFile(fileName);
                    }
                    catch
                    {
                        nlogger.ErrorException("restoreSingle.PelridorClientNetException:" + path, ex);
                    }

                    try
                    {
                        File.Delete(fileName);
                    }
                    catch { }

                    throw ex;

                }
                catch (IOException ex)
                {
                    long hr = System.Runtime.InteropServices.Marshal.GetHRForException(ex) & 0xFFFF;
                    if (hr == 0x27 || hr == 0x70)
                    {
                        lock (fileExceptions)
                        {
                            fileExceptions.Add(ex);

                            restoreJob.FileError = fileExceptions.ToArray();
                        }

                        throw ex;
                    }
                    else
                    {
                        ex.Source = path; // Get the file path
                        lock (fileExceptions)
                        {
                            fileExceptions.Add(ex);
                        }
                        nlogger.ErrorException("restoreSingle.IOException:" + path, ex);
                    }
                }
                catch (System.Exception ex)
                {
                    try
                    {
                        LongPathFunctions.DeleteLongFile(fileName);
                    }
                    catch
                    {

                    }

                    ex.Source = path; // Get the file path
                    lock (fileExceptions)
                    {
                        fileExceptions.Add(ex);
                    }
                    nlogger.ErrorException("restoreSingle.Exception ex:" + path, ex);
                }
            }
            finally
            {
                restoreJob.FilesProgress.Remove(sourceFilePath);
                lock (fileCountLock)
                {
                    fileCount++;
                }
            }
        }

        /// <summary>
        /// Restore single file asynchronously (task by task in TaskQueue)
        /// </summary>
        /// <param name="state">Restore parameters (user settings, file info)</param>
        private void restoreSingleAsync(object state)
        {
            object[] stateObjects = state as object[];
            ClientFileInfo fileInfo = stateObjects[0] as ClientFileInfo;
            byte[] localAccountEncryptionKey = stateObjects[1] as byte[];
            List<Exception> fileExceptions = stateObjects[2] as List<Exception>;
            restoreSingle(fileInfo, localAccountEncryptionKey, fileExceptions);
        }

        private ClientFileInfo[] sortFilesBySize(ClientFileInfo[] files)
        {
            List<ClientFileInfo> list = new List<ClientFileInfo>(files);
            list.Sort(new ClientFileInfoComparer());
            return list.ToArray();
        }

        /// <summary>
        /// Restore set of files like backup set of files
        /// </summary>
        /// <param name="localAccountEncryptionKey">Local account encryption key (obtained when login)</param>
        /// <param name="fileExceptions">Collected file errors</param>
        private void restoreMultiple(byte[] localAccountEncryptionKey, List<System.Exception> fileExceptions)
        {
            int coreCount = 1;

            UserSettings settings = SettingsManager.Instance.GetUserSettings();
            if (null != settings)
            {
                coreCount = settings.CoreUsing;
            }

            TaskQueue threads = new TaskQueue(coreCount);
            try
            {
                fileCount = 0;

                restoreJob.Files = sortFilesBySize(restoreJob.Files);

                int fileID1 = 0;
                int fileID2 = restoreJob.Files.Length - 1;
                int counter = 0;

                while (fileID1 <= fileID2)
                {
                    #region NormalBlock

                    if (restoreJob.Aborted || threadExit.WaitOne(0, false))
                    {
                        threads.AbortAll();
                        break;
                    }

                    int fileID;
                    if (0 == (counter % coreCount))
                    {
                        fileID = fileID2--;
                    }
                    else
                    {
                        fileID = fileID1++;
                    }

                    counter++;

                    if (threads.ExecutionException != null)
                    {
                        throw threads.ExecutionException;
                    }

                    threads.RunNext(restoreSingleAsync, new object[] { restoreJob.Files[fileID], localAccountEncryptionKey, fileExceptions });

                    #endregion
                }
            }
            finally
            {
                threads.WaitAll();
            }
            #region NormalBlock
            if (threads.ExecutionException != null)
            {
                throw threads.ExecutionException;
            }
            #endregion
        }

        private void Restore()
        {
            downloadStart = DateTime.Now.Ticks;
            downloadDuration = 0;

            idleTimer.Reset();
            restoreJob.State = RestoreState.Downloading;

            string RepositoryResponseTimeoutMedium = ConfigurationManager.AppSettings["RepositoryResponseTimeoutMedium"];

            int RepositoryResponseTimeoutMediumVal =
                int.Parse(RepositoryResponseTimeoutMedium);

            string callbackPeriod = ConfigurationManager.AppSettings["CallbackPeriod"];

            int callbackPeriodVal = int.Parse(callbackPeriod);

            RemoteRepository.ResponseTimeout = RepositoryResponseTimeoutMediumVal;

            UserSettings settings = SettingsManager.Instance.GetUserSettings();
            if (null == settings)
            {
                RemoteStorage.DownloadLimit = BandwidthLimit.Unlimited;
            }
            else if (!settings.DownloadLimit.HasValue)
            {
                RemoteStorage.DownloadLimit = BandwidthLimit.Unlimited;
            }
            else
            {
                RemoteStorage.DownloadLimit = settings.DownloadLimit.Value * 1024;
            }

            LocalAccount localAccount = SettingsManager.Instance.GetLocalAccount();

            restoreJob.PlannedSendFilesCount = restoreJob.Files.Length;
            nlogger.Info(string.Format("Restore()File:{0} ", restoreJob.PlannedSendFilesCount));

            List<Exception> fileExceptions = new List<Exception>();

            byte[] localAccountEncryptionKey;
            if (localAccount.EncryptionKey != null)
            {
                localAccountEncryptionKey = new byte[localAccount.EncryptionKey.Length];
                Buffer.BlockCopy(localAccount.EncryptionKey, 0, localAccountEncryptionKey, 0, localAccountEncryptionKey.Length);
            }
            else
            {
                localAccountEncryptionKey = null;
            }

            restoreMultiple(localAccountEncryptionKey, fileExceptions);

            restoreJob.FileError = fileExceptions.ToArray();
            restoreJob.Progress = 100;
            nlogger.Info(String.Format("Restore()Error:{0} ", restoreJob.FileError.Length));

            if (restoreJob.FileError.Length == 0)
            {
                MiniLogger.Instance.UserLog(LogEntryType.Info, GlobalResources.RESTORE_FINISH, "", "");
            }
            else
            {
                MiniLogger.Instance.UserLog(LogEntryType.Error, GlobalResources.RESTORE_ERROR, "", "");
            }
        }

        private DownloadCallbackResult DownloadCallback(bool isRunning, int progress, int speed, string path)
        {

            restoreJob.FileProgress = progress;
            restoreJob.Progress = (fileCount * 100) / restoreJob.Files.Length;
            int TotalSeconds, PlusSeconds;
            restoreJob.FilesProgress[path] = progress;
            if (restoreJob.State == RestoreState.Downloading)
            {
                if (idleTimer.IsRunning)
                {
                    idleTimer.Stop();
                }
            }
            else if (restoreJob.State == RestoreState.Suspended)
            {
                if (!idleTimer.IsRunning)
                {
                    idleTimer.Start();
                }
            }
            // Pause time in seconds
            PlusSeconds = Convert.ToInt32(idleTimer.ElapsedTicks / Stopwatch.Frequency);
            // Calculate total seconds
            TotalSeconds = Convert.ToInt32(downloadDuration - PlusSeconds);

            if (0 >= TotalSeconds)
            {
                restoreJob.TransferSpeed = 0;
            }
            else
            {
                restoreJob.TransferSpeed = speed;
            }

            if (restoreJob.Progress % 10 == 0)
            {
                if (loginCounter != restoreJob.Progress)
                {
                    nlogger.Info(String.Format("Restore end file:{0}, data:{1}, speed:{2}", restoreJob.SendFilesCount, restoreJob.SendFilesSize, speed));
                    loginCounter = restoreJob.Progress;
                }
            }

            if (threadExit.WaitOne(0, false))
            {
                restoreJob.State = RestoreState.Aborted;
                return DownloadCallbackResult.Abort;
            }
            else if (threadSuspend.WaitOne(0, false))
            {
                restoreJob.State = RestoreState.Suspended;
                return DownloadCallbackResult.Suspend;
            }

            restoreJob.State = RestoreState.Downloading;
            return DownloadCallbackResult.Continue;
        }
    }
}
