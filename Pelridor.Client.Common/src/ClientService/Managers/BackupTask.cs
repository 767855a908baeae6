/*
 * Backs up one file, or a batch of files, to a repository and keeps a shared BackupJob's counters,
 * progress and log in step. Execute picks single or batch mode from the number of parameter sets.
 * Batch mode calls executeSingleFile for each set, which only queues files into three parallel
 * lists until the last set, when all queued files are opened and uploaded together. For each file,
 * executeSingleFile first tries a copy or duplicate of an existing version, then uploads an rdiff
 * delta, a chunked partial version or a regular version, and repeats the whole pass for some
 * failures. onUpload is handed to the uploads as a callback that turns percent progress into byte
 * counts and stops work once threadExit is signaled.
 */
using System;
using System.Collections.Generic;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Compression;
using System.IO;
using FileInfo = System.IO.FileInfo;
using Pelridor.Client.Common;
using Pelridor.Client.Net.Storage;
using System.Threading;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Win32;
using Pelridor.Properties;
using System.Net.Sockets;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.ClientService.Managers.Tools;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using PelridorErrorType = Pelridor.Common.Diagnostics.ErrorType;

namespace Pelridor.Client.ClientService.Managers
{
	class BackupTask
	{
		/// <summary>
		/// One entry per file. A length of one means single-file mode and anything larger means
		/// batch mode; the constructor, onUpload and Execute all branch on this length.
		/// </summary>
		private BackupTaskParams[] backupTaskParams;

		// Fields
		private BackupJob backupJob;
		private BackupSet backupSet;
		private bool isNetwork;
		/// <summary>
		/// Bytes of the current file already credited to backupJob by onUpload, so each callback
		/// adds only the increase and the final accounting adds only what is left.
		/// </summary>
		private long lastSendData;
		/// <summary>
		/// Size of the file being processed, read from the original path or, if that is gone, from
		/// the snapshot; used for progress, duplicate totals and removing skipped files from the
		/// job's planned total.
		/// </summary>
		private long fileSize;
		/// <summary>
		/// Shared stop signal; onUpload polls it without waiting and aborts the upload once it is
		/// set.
		/// </summary>
		private ManualResetEvent threadExit;
		private FileProgressStruct fileProgress;
		private string repositoryPath;
		private string snapshotFilePath;
		private string originalFilePath;
		private IComparisonResult comparisonResult;
        /// <summary>
        /// Parallel lists for batch mode, created by executeMultipleFiles. Index i of each list
        /// refers to the same file, so any removal must happen at the same index in all three.
        /// </summary>
        private List<LocalFileInfo> filesInfo;
        private List<CompressionMethod> compressionMethods;
        private List<string> snapshotsFilePaths;

        /// <summary>
        /// Keeps instances from being built without parameter sets.
        /// </summary>
        private BackupTask() { }

		// Methods
		public UploadCallbackResult onUpload(bool isRunning, int progress, int bytesPerSecond)
		{
            if (backupTaskParams.Length ==1)
            {
                long sentData = (this.fileSize * progress) / 100;
                long sentSinceLastCall = sentData - this.lastSendData;
                this.backupJob.AddSendDataSize(sentSinceLastCall);
                this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.backupJob.DuplicatesSize, this.backupJob.DataToSend, true);
                this.lastSendData = sentData;
                // Average speed is the job's total bytes sent divided by the seconds since the job
                // started, rounded to a whole number; below one counted second the speed is left
                // unchanged, and the integer division drops any fraction.
                long elapsedTicks = System.DateTime.Now.Ticks - this.backupJob.Start.Ticks;
                TimeSpan span = new TimeSpan(elapsedTicks);
                try
                {
                    // Convert.ToInt32 throws OverflowException for values outside the int range;
                    // the empty catch then keeps the previous speed.
                    int elapsedSeconds = Convert.ToInt32(span.TotalSeconds);
                    if (elapsedSeconds > 0)
                    {
                        this.backupJob.TransferSpeed = Convert.ToInt32((int)(this.backupJob.SendDataSize / elapsedSeconds));
                    }
                }
                catch (Exception)
                {
                }
            }
			if (this.fileProgress != null)
			{
                // Only single-file mode writes the file name and size here; in batch mode the
                // package title set by the constructor stays on display.
                if (backupTaskParams.Length == 1)
                {
                    this.fileProgress.File = this.originalFilePath;
                    this.fileProgress.FileSize = this.fileSize;
                }				
				this.fileProgress.FileProgress = progress;
			}
			// WaitOne with a zero timeout only tests the event. A set event marks the job Aborted
			// and tells the uploader to stop.
			if (this.threadExit.WaitOne(0, false))
			{
				this.backupJob.State = BackupState.Aborted;
				return UploadCallbackResult.Abort;
			}
			return UploadCallbackResult.Continue;
		}

        /// <summary>
        /// Compare callback for chunked uploads; it ignores progress and returns true on every
        /// call.
        /// </summary>
        public bool onCompare(int progress)
        {            
            return true;
        }

        public BackupTask(BackupTaskParams[] backupTaskParams, BackupJob job, ManualResetEvent threadExit, FileProgressStruct fileProgress, BackupSet backupSet, bool isNetwork)
		{
            this.backupTaskParams = backupTaskParams;
            this.backupJob = job;
            this.threadExit = threadExit;
            this.fileProgress = fileProgress;
            this.backupSet = backupSet;
            this.isNetwork = isNetwork;
            // Batch mode shows one package entry titled with the file count. Its size starts at
            // zero and grows by each file's size as executeSingleFile queues it, so fileProgress
            // must not be null when more than one parameter set is given.
            if (1 < backupTaskParams.Length)
            {
                fileProgress.File = string.Format(Pelridor.Properties.GlobalResources.FilesPackageTitleFormat, backupTaskParams.Length);
                fileProgress.FileSize = 0;
            }
		}

        static readonly NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Processes one parameter set. The outer loop repeats the whole pass while a handler sets
        /// continueWork. isUseRdiff and isSendAsRegular live outside the loop so a retry can drop
        /// rdiff or all partial modes. tryCount limits retries after PelridorExecutionException.
        /// isChangeSnapshotPath records that snapshotFilePath now points at the original file, so
        /// cleanup leaves it alone. With isMultiple set the file is only queued, unless
        /// isMultipleLast is also set.
        /// </summary>
        public void executeSingleFile(UploadTaskInfo uploadTaskInfo, string briefcasePath, List<string> fileExtensionNonCompres, bool isMultiple, bool isMultipleLast, BackupTaskParams parameters)
        {
            // The shared fields are overwritten on each call so that onUpload and the cleanup in
            // finally see the current file.
            this.repositoryPath = parameters.RepositoryPath;
            this.snapshotFilePath = parameters.SnapshotFilePath;
            this.originalFilePath = parameters.OriginalFilePath;            
            this.comparisonResult = parameters.ComparisonResult;

            bool isChangeSnapshotPath = false;
            int tryCount = 3;
            bool continueWork;
            bool isUseRdiff = false;
            bool isSendAsRegular = false;
            while (true)
            {
                continueWork = false;
                try
                {
                    // Size comes from the original file; if that no longer exists, the snapshot's
                    // length is used instead.
                    try
                    {
                        this.fileSize = LongPathFunctions.GetFileSize(this.originalFilePath);
                    }
                    catch (FileNotFoundException)
                    {
                        this.fileSize = LongPathFunctions.GetFileSize(this.snapshotFilePath);
                        FileInfo info = new FileInfo(this.snapshotFilePath);
                        this.fileSize = info.Length;
                    }
                    catch (PathTooLongException)
                    {
                        this.fileSize = LongPathFunctions.GetFileSize(this.originalFilePath);
                    }
                    // Reset to zero on each pass; in batch mode only the bar value changes, not
                    // the package title or size.
                    if (this.fileProgress != null)
                    {
                        this.fileProgress.FileProgress = 0;
                        if (!isMultiple)
                        {
                            this.fileProgress.File = this.originalFilePath;
                            this.fileProgress.FileSize = this.fileSize;
                        }
                    }
                    bool isDuplicate = false;
                    // Tries to avoid uploading data. A copyable result copies an existing version
                    // and a duplicable one duplicates the latest version. Either success counts
                    // the file as a duplicate and leaves the loop, and a result that allows
                    // neither falls through to the upload below.
                    while (true)
                    {
                        if (this.comparisonResult.CanBeCopied)
                        {
                            try
                            {
                                BackgroundWorkManager.CopyVersion(new LocalFileInfo(this.originalFilePath, this.repositoryPath, this.snapshotFilePath, parameters.Metadata), this.comparisonResult.SourceVersionUID, uploadTaskInfo);
                            }
                            catch (Exception e)
                            {
                                //try process again
                                comparisonResult = new ComparisonResult(true, 0, comparisonResult.BackupMethod, false, new Guid());
                                // After a failed copy, the comparison result is rebuilt with the
                                // same backup method and the loop checks it again. If the snapshot
                                // is gone, the original is read instead; isChangeSnapshotPath then
                                // keeps the finally block from deleting what is now the original
                                // file.
                                if (!Pelridor.Common.Win32.IO.FileSystem.IsFileExist(this.snapshotFilePath))
                                {
                                    this.snapshotFilePath = this.originalFilePath;
                                }
                                isChangeSnapshotPath = true;
                                nlogger.ErrorException(e.Message, e);
                                continue;
                            }
                            isDuplicate = true;
                            break;
                        }
                        if (!this.comparisonResult.CanBeDuplicated)
                        {
                            break;
                        }
                        try
                        {
                            BackgroundWorkManager.DuplicateLatestVersion(new LocalFileInfo(this.originalFilePath, this.repositoryPath, this.snapshotFilePath, parameters.Metadata), uploadTaskInfo);
                            isDuplicate = true;
                            break;
                        }
                        catch (Exception e)
                        {
                            //try process again
                            comparisonResult = new ComparisonResult(true, 0, comparisonResult.BackupMethod, false, new Guid());
                            // Same recovery as for a failed copy; the loop goes round again with
                            // the rebuilt result.
                            if (!Pelridor.Common.Win32.IO.FileSystem.IsFileExist(this.snapshotFilePath))
                            {
                                this.snapshotFilePath = this.originalFilePath;
                            }
                            isChangeSnapshotPath = true;
                            nlogger.ErrorException(e.Message, e); 
                        }
                        
                    }
                    // Duplicates are credited with the full file size, so SendDataSize plus
                    // DuplicatesSize still adds up to DataToSend for the progress percentage.
                    if (isDuplicate)
                    {
                        this.backupJob.IncDuplicatesCount();
                        this.backupJob.AddDuplicatesSize(this.fileSize);
                    }
                    else if (this.comparisonResult.IsDifferent)
                    {
                        // Empty files open no stream: an uncompressed regular version is created
                        // and passed straight to CreateEmptyVersion.
                        if (this.fileSize == 0L)
                        {

                            BackgroundWorkManager.CreateEmptyVersion(BackgroundWorkManager.CreateRegularVersion(new LocalFileInfo(this.originalFilePath, this.repositoryPath, this.snapshotFilePath, parameters.Metadata), CompressionMethod.Uncompressed, uploadTaskInfo), uploadTaskInfo);
                            this.backupJob.IncSendFilesCount();
                        }
                        else
                        {
                            // A null snapshot path, or one longer than 255 characters, falls back
                            // to reading the original; the flag stops cleanup from deleting it.
                            if (snapshotFilePath == null)
                            {
                                snapshotFilePath = originalFilePath;
                                isChangeSnapshotPath = true;
                            }
                            else if (snapshotFilePath.Length > 255)
                            {
                                snapshotFilePath = originalFilePath;
                                isChangeSnapshotPath = true;
                            }
                            try
                            {
                                CompressionMethod compress;
                                LocalFileInfo file;
                                bool nonCompress = false;
                                // The extension is upper-cased before the lookup, so the list must
                                // hold upper-case entries to match.
                                nonCompress = fileExtensionNonCompres.Contains(LongPathFunctions.GetExtension(this.originalFilePath).ToUpper());

                                // Deflate is used only when no briefcase path was passed, the
                                // extension is not in the list and the backup set does not force
                                // NonCompress; every other case sends uncompressed data.
                                if (string.IsNullOrEmpty(briefcasePath))
                                {
                                    //If not briefcase - usual progress, else Briefcase mode - non compressed.
                                    if (nonCompress)
                                    {
                                        compress = CompressionMethod.Uncompressed;
                                    }
                                    else
                                    {
                                        compress = CompressionMethod.Deflate;
                                    }
                                }
                                else
                                {
                                    compress = CompressionMethod.Uncompressed;
                                }

                                if (backupSet.NonCompress == true)
                                { compress = CompressionMethod.Uncompressed; }

                                Utils.RepositoryReady();

                                file = new LocalFileInfo(this.originalFilePath, this.repositoryPath, this.snapshotFilePath, parameters.Metadata);

                                long bytes = 0L;
                                // Single mode uploads now from the snapshot; batch mode queues the
                                // file below and uploads once the last set arrives.
                                if (!isMultiple)
                                {
                                    using (FileStream file_stream = Pelridor.Common.Win32.IO.FileSystem.OpenFile(this.snapshotFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                    {
                                        bool useRdiff = false;

                                        bool useChanck = false;

                                        // Mode choice, in order. TrueDelta deduplication selects
                                        // rdiff. Chanks selects chunks and Non selects rdiff, both
                                        // only for files that BackupHelper.IsPartialFile accepts
                                        // and whose extension is not in the list. A backup-set
                                        // briefcase path turns rdiff off and may turn chunks on.
                                        // An earlier rs_file_open failure turns rdiff off, and
                                        // SendAsRegularException turns both off. Example: Non, a
                                        // partial-size file, no briefcase gives rdiff, then
                                        // regular after an rs_file_open retry.
                                        if (backupSet.DeduplicationType == BackupSet.Deduplication.TrueDeltaDifferential || backupSet.DeduplicationType == BackupSet.Deduplication.TrueDeltaIncremental)
                                        {
                                            useRdiff = true;
                                        }
                                        if (backupSet.DeduplicationType == BackupSet.Deduplication.Chanks && BackupHelper.IsPartialFile(file_stream.Length) && !nonCompress)
                                        {                                            
                                            useChanck = true;
                                        }
                                        if (backupSet.DeduplicationType == BackupSet.Deduplication.Non && BackupHelper.IsPartialFile(file_stream.Length) && !nonCompress)
                                        {
                                            useRdiff = true;
                                        }

                                        // This checks the backup set's own BriefcasePath, not the
                                        // briefcasePath argument used for the compression choice.
                                        if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
                                        {
                                            useRdiff = false;
                                            if (BackupHelper.IsPartialFile(file_stream.Length) && !nonCompress)
                                            {
                                                useChanck = true;
                                            }
                                        }

                                        // Set by the rs_file_open handler below, so the retried
                                        // pass avoids rdiff.
                                        if (isUseRdiff)
                                        {
                                            useRdiff = false;
                                        }

                                        if (isSendAsRegular)
                                        {
                                            useRdiff = false;
                                            useChanck = false;
                                        }

                                        if (useRdiff)
                                        {
                                            bool isCreateFull = false;

                                            // Example: FullVersion 3 with DifferentialCount 4 sets
                                            // isCreateFull; equal values leave it false.
                                            if (backupSet.FullVersion < backupSet.DifferentialCount)
                                            {
                                                isCreateFull = true;
                                            }

                                            BackupMethod localBackupMethod;

                                            if (backupSet.DeduplicationType == BackupSet.Deduplication.TrueDeltaIncremental)
                                            {
                                                localBackupMethod = BackupMethod.PartialIncremental;
                                            }
                                            else
                                            {
                                                localBackupMethod = BackupMethod.PartialDifferential;
                                            }
                                            UploadPartialRdiffVersionInfo rdiffVersionInfo = BackgroundWorkManager.CreatePartialRdiffVersion(file, localBackupMethod, compress, this.comparisonResult, uploadTaskInfo);

                                            Utils.RepositoryReady();
                                            bool retry = false;
                                            // The upload is repeated from the start each time
                                            // DataStoreChangedException is thrown; any other
                                            // exception goes to the outer handlers.
                                            do
                                            {
                                                try
                                                {
                                                    retry = false;
                                                    bytes = BackupHelper.UploadPartialRdiff(file_stream, isCreateFull, rdiffVersionInfo, uploadTaskInfo, new UploadCallback(this.onUpload), this.threadExit);
                                                }
                                                catch (DataStoreChangedException)
                                                {
                                                    retry = true;
                                                }
                                            }
                                            while (retry);                                            
                                            
                                            // Whatever onUpload already credited is topped up to
                                            // the full file length. When the delta upload sent
                                            // fewer bytes than the file holds, the planned total
                                            // shrinks by the saving. Example: a 1,000-byte file
                                            // sent as 200 bytes lowers DataToSend by 800 and adds
                                            // 200 to the sent-files size.
                                            if (bytes != file_stream.Length)
                                            {
                                                backupJob.AddSendDataSize(file_stream.Length - lastSendData);
                                                this.backupJob.IncSendFilesCount();
                                                this.backupJob.AddDataToSend(-(file_stream.Length - bytes));
                                                this.backupJob.AddSendFilesSize(bytes);
                                            }
                                            else
                                            {
                                                // The whole file went out, so its full length counts
                                                // toward the sent-files size.
                                                backupJob.AddSendDataSize(file_stream.Length - lastSendData);
                                                this.backupJob.IncSendFilesCount();
                                                this.backupJob.AddSendFilesSize(file_stream.Length);
                                            }
                                            
                                            this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.backupJob.DuplicatesSize, this.backupJob.DataToSend, true);

                                        }
                                        else if (useChanck)
                                        {
                                            // Header and block sizes both derive from the file
                                            // length, with the lowest full-upload threshold and
                                            // the low accuracy level.
                                            UploadPartialVersionInfo uploadPartialVersionInfo = BackgroundWorkManager.CreatePartialVersion(file, compress, this.comparisonResult, 
                                                BackupHelper.GetHeaderSize(file_stream.Length), BackupHelper.GetBlockSize(file_stream.Length), FullPartialUploadThreshold.Lowest, PartialUploadAccuracyLevel.Low, uploadTaskInfo);
                                            
                                            Utils.RepositoryReady();
                                            bool retry = false;
                                            do
                                            {
                                                try
                                                {
                                                    retry = false;
                                                    bytes = BackupHelper.UploadPartial(file_stream, uploadPartialVersionInfo, uploadTaskInfo, new UploadCallback(this.onUpload), new CompareCallback(this.onCompare));
                                                }
                                                catch (DataStoreChangedException)
                                                {
                                                    retry = true;
                                                }
                                            }
                                            while (retry);


                                            // The rest of the file length is credited, and the
                                            // whole length counts as sent even if fewer chunk
                                            // bytes went out.
                                            backupJob.AddSendDataSize((file_stream.Length - lastSendData));
                                            this.backupJob.IncSendFilesCount();
                                            this.backupJob.AddSendFilesSize(file_stream.Length);
                                            
                                            this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.backupJob.DuplicatesSize, this.backupJob.DataToSend, true);
                                        }
                                        else
                                        {
                                            // Regular upload of the whole stream, retried the same
                                            // way on DataStoreChangedException.
                                            UploadRegularVersionInfo uploadRegularVersionInfo = BackgroundWorkManager.CreateRegularVersion(file, compress, uploadTaskInfo);

                                            Utils.RepositoryReady();
                                            bool retry = false;
                                            do
                                            {
                                                try
                                                {
                                                    retry = false;
                                                    bytes = BackupHelper.UploadRegular(file_stream, uploadRegularVersionInfo, uploadTaskInfo, new UploadCallback(this.onUpload));
                                                }
                                                catch (DataStoreChangedException)
                                                {
                                                    retry = true;
                                                }
                                            }
                                            while (retry);
                                            backupJob.AddSendDataSize((file_stream.Length - lastSendData));
                                            this.backupJob.IncSendFilesCount();
                                            this.backupJob.AddSendFilesSize(file_stream.Length);
                                            
                                            this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.backupJob.DuplicatesSize, this.backupJob.DataToSend, true);
                                        }
                                        file_stream.Close();
                                    }
                                }
                                else
                                {
                                    // Queues the file at the same index in all three lists and
                                    // grows the package size shown for the batch.
                                    filesInfo.Add(file);
                                    compressionMethods.Add(compress);
                                    snapshotsFilePaths.Add(snapshotFilePath);
                                    this.fileProgress.FileSize += file.Size;

                                    // On the last set, every queued snapshot is opened. One that
                                    // cannot be opened is removed from the job totals and from all
                                    // three lists at the same index, without advancing i. Example:
                                    // with three queued files where the second fails, two entries
                                    // remain and i stays at 1 to read the former third.
                                    if (isMultipleLast)
                                    {
                                        List<FileStream> multipleFileStreams = new List<FileStream>();

                                        Utils.RepositoryReady();

                                        try
                                        {
                                            for (int i = 0; i < snapshotsFilePaths.Count; )
                                            {
                                                string currentPath = snapshotsFilePaths[i];
                                                bool isOpeneded = false;
                                                try
                                                {
                                                    multipleFileStreams.Add(Pelridor.Common.Win32.IO.FileSystem.OpenFile(currentPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                                                    isOpeneded = true;
                                                }
                                                catch (Exception e)
                                                {
                                                    backupJob.AddDataToSend(-filesInfo[i].Size);
                                                    backupJob.MinusFileToSend();
                                                    nlogger.ErrorException("Send multiple files", e);
                                                }
                                                if (!isOpeneded)
                                                {
                                                    filesInfo.RemoveAt(i);
                                                    compressionMethods.RemoveAt(i);
                                                    snapshotsFilePaths.RemoveAt(i);
                                                }
                                                else
                                                {
                                                    i++;
                                                }
                                            }
                                            // All remaining files go out in one call, retried on
                                            // DataStoreChangedException like the single uploads.
                                            UploadRegularVersionInfo[] uploadReguliarsVersionInfo = BackgroundWorkManager.CreateRegularVersions(filesInfo.ToArray(), compressionMethods.ToArray(), uploadTaskInfo);

                                            bool retry = false;
                                            do
                                            {
                                                try
                                                {
                                                    retry = false;
                                                    bytes = BackupHelper.UploadRegularMultiple(multipleFileStreams.ToArray(), uploadReguliarsVersionInfo, uploadTaskInfo, new UploadCallback(this.onUpload));
                                                }
                                                catch (DataStoreChangedException)
                                                {
                                                    retry = true;
                                                }
                                            }
                                            while (retry);
                                            // onUpload credits no bytes in batch mode, so each
                                            // file's full length is added here.
                                            foreach (Stream stream in multipleFileStreams)
                                            {
                                                backupJob.AddSendDataSize(stream.Length);
                                                this.backupJob.IncSendFilesCount();
                                                this.backupJob.AddSendFilesSize(stream.Length);                                                    
                                            }
                                        }
                                        finally
                                        {
                                            // Streams are closed even when opening or uploading
                                            // throws.
                                            foreach (FileStream stream in multipleFileStreams)
                                            {
                                                stream.Close();
                                            }
                                        }
                                        this.backupJob.Progress = Pelridor.Common.Math.Percentage.GetPercentage(this.backupJob.SendDataSize + this.backupJob.DuplicatesSize, this.backupJob.DataToSend, true);
                                    }
                                }
                            }
                            catch (FileNotFoundException e)
                            {
                                // Only a missing snapshot is handled here; any other missing file
                                // is rethrown to the outer handlers. LogFilter.LogDetaile decides
                                // through isException whether the file gets a warning or is
                                // removed from the job's planned totals. Missing Exchange .log
                                // files get neither.
                                if (e.FileName == this.snapshotFilePath)
                                {
                                    nlogger.Error("File not found {0} ", this.snapshotFilePath);
                                    bool isDetailes;
                                    bool isException;
                                    LogFilter.LogDetaile(this.originalFilePath, out isDetailes, out isException, backupSet);
                                    if (!isException)
                                    {
                                        if (backupSet.BackupSetBackupType != BackupSet.BackupType.Exchange || !this.originalFilePath.EndsWith(".log"))
                                        {
                                            this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, this.originalFilePath, "E1004", Pelridor.Properties.GlobalErrors.E1004, string.Format("File not found {0} ", snapshotFilePath), LogEntryType.Warning));                                            
                                        }
                                    }
                                    else
                                    {
                                        backupJob.AddDataToSend(-fileSize);
                                        backupJob.MinusFileToSend();
                                    }
                                }
                                else
                                {
                                    throw;
                                }
                            }
                            
                        }
                    }
                    else
                    {
                        // A result that is neither a duplicate nor different sends nothing, so the
                        // file leaves the planned size and count.
                        backupJob.AddDataToSend(-fileSize);
                        backupJob.MinusFileToSend();
                    }
                }
                catch (VSSException e)
                {
                    // VSS failures are not retried; the wrapped exception ends this file and goes
                    // to the caller.
                    nlogger.ErrorException("VSSException", e);
                    throw new Exception(e.Message, e);
                }
                catch (PelridorClientNetException we)
                {
                    // Two error types are swallowed: continueWork stays false, the loop ends and
                    // the file is not retried. Any other type is rethrown wrapped.
                    if (we.SystemResult.ErrorType != PelridorErrorType.ProviderPartitionNotConfigured
                        && we.SystemResult.ErrorType != PelridorErrorType.UnableAddProjectAcquired)
                    {
                        throw new Exception(we.Message, we);
                    }                    
                    continueWork = false;
                }
                catch (PelridorExecutionException we)
                {
                    // An access violation is logged as E1001 with the local account's user name
                    // and ends processing with a PelridorException.
                    if (we.SystemResult.ErrorType == PelridorErrorType.AccessViolation)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, this.originalFilePath, "E1001", string.Format(Pelridor.Properties.GlobalErrors.E1001, SettingsManager.Instance.GetLocalAccount().UserName), string.Format("File {0} ", this.snapshotFilePath), LogEntryType.Error));
                        throw new PelridorException(string.Format(Pelridor.Properties.GlobalErrors.E1001, SettingsManager.Instance.GetLocalAccount().UserName), we);
                    }
                    // Only the Local configuration treats a missing data partition as fatal,
                    // logging E1009.
                    if (Pelridor.Client.GlobalSettings.BrandParameters.ConfigurationName == "Local")
                    {
                        if (we.SystemResult.ErrorType == PelridorErrorType.DataPartitionNotFound)
                        {
                            this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "E1009", Pelridor.Properties.GlobalErrors.E1009, "", LogEntryType.Error));
                            throw new PelridorException(Pelridor.Properties.GlobalResources.UnableToAssignDataStoreError);
                        }
                    }

                    // tryCount starts at 3, so the first two failures retry the whole pass and the
                    // third falls through. The file is then logged as E1004, unless the filter
                    // marks it, and the error is rethrown.
                    tryCount--;
                    if (tryCount > 0)
                    {
                        continueWork = true;
                        string exceptionMessage = "";
                        if (we.SystemResult.ExceptionInfo != null)
                        {
                            exceptionMessage = we.SystemResult.ExceptionInfo.ExceptionMessage;
                        }
                        nlogger.ErrorException(string.Format(" {0} : {1} ", exceptionMessage, we.SystemResult.ErrorId), we);
                        // The finally block runs on this continue too; continueWork being true
                        // keeps it from setting progress to 100 or deleting the snapshot that the
                        // retry still needs.
                        continue;
                    }
                    bool isDetailes1;
                    bool isException1;
                    LogFilter.LogDetaile(this.originalFilePath, out isDetailes1, out isException1, backupSet);
                    if (!isException1)
                    {
                        this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, this.originalFilePath, "E1004", Pelridor.Properties.GlobalErrors.E1004, we.Message, LogEntryType.Error));                        
                        nlogger.ErrorException("BackupTask.Execute", we);
                    }
                    else
                    {
                        this.backupJob.MinusFileToSend();
                    }
                    // Source is set to the file path before wrapping, so the caller sees which
                    // file failed.
                    we.Source = this.originalFilePath;
                    string exceptionMessage1 = "";
                    if (we.SystemResult.ExceptionInfo != null)
                    {
                        exceptionMessage1 = we.SystemResult.ExceptionInfo.ExceptionMessage;
                    }
                    nlogger.ErrorException(string.Format(" {0} : {1} ", exceptionMessage1, we.SystemResult.ErrorId), we);
                    throw new PelridorException(we.Message, we);
                }
                catch (System.Runtime.Remoting.RemotingException we)
                {
                    nlogger.ErrorException("RemotingException", we);
                    throw new System.Runtime.Remoting.RemotingException(we.Message, we);
                }
                catch (SocketException we)
                {
                    nlogger.ErrorException("SocketException", we);
                    throw we;
                }
                catch (ThreadAbortException we)
                {
                    // In .NET Framework a caught ThreadAbortException is raised again when this
                    // catch block ends, so this handler only logs it.
                    nlogger.InfoException("ThreadAbortException", we);
                }
                catch (SendAsRegularException)
                {
                    // Retries the pass with rdiff and chunked modes both off.
                    isSendAsRegular = true;
                    continueWork = true;
                }
                catch (Exception we)
                {
                    // When the message holds the rs_file_open error text after at least one
                    // leading character, the pass is retried with rdiff disabled. Other exceptions
                    // are logged against the file and not rethrown, so the job moves on.
                    if (we.Message.IndexOf("ERROR: (rs_file_open)") > 0)
                    {
                        isUseRdiff = true;
                        continueWork = true;
                        continue;
                    }

                    nlogger.ErrorException("BackupTask", we);
                    if (we is Client.Net.PelridorClientNetException)
                    {
                        if (((Client.Net.PelridorClientNetException)we).SystemResult.ErrorType == PelridorErrorType.ProviderPartitionNotConfigured)
                        {
                            this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, this.originalFilePath, "", we.Message, we.Message, LogEntryType.Warning));
                        }
                    }
                    else if (we is IOException || we is UnauthorizedAccessException)
                    {
                        // Read and permission errors become E1003 warnings, or drop the file from
                        // the count when the filter marks it; anything else becomes an E1004
                        // warning.
                        bool isDetailes;
                        bool isException;
                        LogFilter.LogDetaile(this.originalFilePath, out isDetailes, out isException, backupSet);
                        if (!isException)
                        {
                            this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, this.originalFilePath, "E1003", Pelridor.Properties.GlobalErrors.E1003, we.Message, LogEntryType.Warning));

                        }
                        else
                        {
                            this.backupJob.MinusFileToSend();
                        }
                    }
                    else
                    {
                        bool isDetailes;
                        bool isException;
                        LogFilter.LogDetaile(this.originalFilePath, out isDetailes, out isException, backupSet);
                        if (!isException)
                        {
                            this.backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, this.originalFilePath, "E1004", Pelridor.Properties.GlobalErrors.E1004, we.Message, LogEntryType.Warning));
                        }
                    }
                    // Source names both paths, so the log shows which copy was read.
                    we.Source = this.originalFilePath + " [snapshot: " + this.snapshotFilePath + "]";
                    nlogger.ErrorException(we.Message, we);
                }
                finally
                {
                    // Skipped while a retry is pending. Otherwise it marks the bar complete and
                    // releases fileProgress, in batch mode only after the last file.
                    if (!continueWork)
                    {
                        if (this.fileProgress != null)
                        {
                            this.fileProgress.FileProgress = 100;
                            if (!isMultiple)
                            {
                                this.fileProgress.SetUse(false);
                            }
                            else if (isMultipleLast)
                            {
                                this.fileProgress.SetUse(false);
                            }
                        }

                        try
                        {
                            // A snapshot copy is deleted together with its folder only for local
                            // sets without VSS whose path was never switched to the original file.
                            // Directory.Delete without recursion throws if the folder still holds
                            // anything, and the catch below only logs that.
                            if (!isMultiple)
                            {
                                if (!this.isNetwork && !this.backupSet.UseVSS && !isChangeSnapshotPath && this.snapshotFilePath != null && Pelridor.Common.Win32.IO.FileSystem.IsFileExist(this.snapshotFilePath))
                                {
                                    using (new Pelridor.Common.Win32.Monitoring.FileSystemAction(this.snapshotFilePath))
                                    {
                                        File.SetAttributes(this.snapshotFilePath, FileAttributes.Normal);
                                        File.Delete(this.snapshotFilePath);
                                        Directory.Delete(Path.GetDirectoryName(this.snapshotFilePath));
                                    }
                                }
                                // Firebird and Outlook sets also delete the first path item or the
                                // original file after each single-file pass.
                                if (this.backupSet.Firebird_Server != null || this.backupSet.Firebird_FilePath != null)
                                {
                                    File.Delete(this.backupSet.PathItem[0].Path);
                                }
                                if (this.backupSet.Outlook_Folder != null)
                                {
                                    File.Delete(this.originalFilePath);
                                }
                            }
                            else if (isMultipleLast)
                            {
                                // Batch cleanup deletes every queued snapshot, but its guard reads
                                // isChangeSnapshotPath and snapshotFilePath from this last call
                                // only.
                                if (!this.isNetwork && !this.backupSet.UseVSS && !isChangeSnapshotPath && this.snapshotFilePath != null)
                                {
                                    
                                    foreach (string currentSnapshotsFilePath in snapshotsFilePaths)
                                    {
                                        using (new Pelridor.Common.Win32.Monitoring.FileSystemAction(currentSnapshotsFilePath))
                                        {
                                            File.SetAttributes(currentSnapshotsFilePath, FileAttributes.Normal);
                                            File.Delete(currentSnapshotsFilePath);
                                            Directory.Delete(Path.GetDirectoryName(currentSnapshotsFilePath));
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception e1)
                        {
                            // Cleanup errors go to the user log and NLog without failing the file.
                            MiniLogger.Instance.UserLog(LogEntryType.Error, e1.Message, "", "");
                            nlogger.ErrorException(e1.Message, e1);
                        }
                    }
                }
                // Leaves the loop unless a handler asked for another pass.
                if (!continueWork)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Starts fresh parallel lists, then runs every set in batch mode. The set that is
        /// reference-equal to the last array element triggers the joint upload.
        /// </summary>
        public void executeMultipleFiles(UploadTaskInfo uploadTaskInfo, string briefcasePath, List<string> fileExtensionNonCompres)
        {
            filesInfo = new List<LocalFileInfo>();
            compressionMethods = new List<CompressionMethod>();
            snapshotsFilePaths = new List<string>();

            foreach (BackupTaskParams parameters in backupTaskParams)
            {
                executeSingleFile(uploadTaskInfo, briefcasePath, fileExtensionNonCompres, true, backupTaskParams[backupTaskParams.Length - 1] == parameters, parameters);
            }
        }

        public void Execute(UploadTaskInfo uploadTaskInfo, string briefcasePath, List<string> fileExtensionNonCompres)
		{
            // More than one set uses batch mode; otherwise the first set is processed alone, and
            // an empty array makes backupTaskParams[0] throw IndexOutOfRangeException.
            if (1 < backupTaskParams.Length)
            {
                executeMultipleFiles(uploadTaskInfo, briefcasePath, fileExtensionNonCompres);
            }
            else
            {
                executeSingleFile(uploadTaskInfo, briefcasePath, fileExtensionNonCompres, false, false, backupTaskParams[0]);
            }            
		}
	}
}
