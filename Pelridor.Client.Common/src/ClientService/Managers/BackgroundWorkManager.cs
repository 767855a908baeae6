/*
 * Runs every remote repository and storage request of the client service inside one of two retry
 * loops, executeWithResult and executeVoid. These loops sign in on demand and recover from
 * timeouts, session changes and some file errors. Each public wrapper passes two lambdas: a normal
 * call, and a safe variant that takes over after a missing-file, checksum or data-block error. The
 * safe variant often checks server state first so that work already applied is not done twice.
 * Threads share CurrentSession.Value. Sign-in and the reading of the session happen under
 * authLock, and then the call itself runs outside the lock.
 */
#region Using

using System;
using System.IO;
using System.Security.Principal;
using System.ServiceProcess;

using NLog;

using Pelridor.Client.Common.Entities;
using Pelridor.Client.FileSystem;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;
using Pelridor.Common;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.IO;
using Pelridor.Common.Threading;

using ErrorType = Pelridor.Common.Diagnostics.ErrorType;
using Parameters = Pelridor.Common.GlobalSettings.Parameters;

#endregion

namespace Pelridor.Client.ClientService.Managers
{
	/// <summary>
	/// Keeps no state of its own beyond the lock and logger below. The session every call uses is
	/// CurrentSession.Value, read fresh by each lambda when it runs rather than when the lambda is
	/// created.
	/// </summary>
	internal static class BackgroundWorkManager
	{
		#region Fields

		/// <summary>
		/// Serializes the null check, the sign-in and the capture of the session. Two threads
		/// cannot sign in at once, and a thread that arrives after another thread's sign-in finds a
		/// session and skips its own.
		/// </summary>
		private static readonly object authLock = new object();

		/// <summary>
		/// Timeouts and errors that switch to the safe variant are logged at Info level. Errors
		/// passed back to the caller are logged at Error level before they are rethrown.
		/// </summary>
		private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

		#endregion

		#region Private Methods

		/// <summary>
		/// Signs in again with the stored username and password hash and turns any non-success
		/// LoginResult into a PelridorExecutionException. Both loops call it only while holding
		/// authLock. After a failed sign-in the session stays null, so the next pass of a loop
		/// tries to sign in again.
		/// </summary>
		private static void authenticate()
		{
			// The session is cleared before the sign-in starts. A call running on another thread
			// that then reads CurrentSession.Value fails with NullReferenceException, which the
			// loops' filtered catch recognizes as a session change and retries.
			CurrentSession.Value = null;

			LoginResult loginResult = AccountManager.Instance.Authorization
				(CredentialsManager.Instance.Username, CredentialsManager.Instance.PaswordHash, true, false);

			if (loginResult != LoginResult.Success)
			{
				// The initial ELUnknownError is only a placeholder, because every branch of the
				// switch below, including default, overwrites ErrorType before the throw.
				SystemResult operationResult = new SystemResult(ModuleType.CSService, FunctionType.BWManager, ErrorType.ELUnknownError);

				switch (loginResult)
				{
					case LoginResult.InvalidUserNameOrPassword:

						operationResult.ErrorType = ErrorType.OpClInvalidUserNameOrPassword;
						break;

					case LoginResult.ProductKeyNotActive:

						operationResult.ErrorType = ErrorType.OpClProductKeyNotActive;
						break;

					case LoginResult.AccountNotActive:

						operationResult.ErrorType = ErrorType.OpClAccountNotActive;
						break;

					case LoginResult.AccountDisabledOrDeleted:

						operationResult.ErrorType = ErrorType.OpClAccountDisabledOrDeleted;
						break;

					// Any other non-success result becomes OpClAuthorizationError. That is the one
					// PelridorExecutionException type the loops answer by signing in again instead
					// of rethrowing.
					default:

						operationResult.ErrorType = ErrorType.OpClAuthorizationError;
						break;
				}

				// This is thrown while authLock is held; the lock statement releases the lock as
				// the exception leaves it.
				throw new PelridorExecutionException(operationResult);
			}
		}

		/// <summary>
		/// Runs a remote call until it returns. Timeouts retry the same call. Missing-file and
		/// checksum errors switch to safeExecuteDelegate for every later attempt. An authorization
		/// error signs in again before the next attempt, and a call that met the session cleared by
		/// another thread's sign-in waits for it and runs again. Any other error of these two types is
		/// logged and rethrown. There is no retry limit, so repeated timeouts or repeated auth
		/// errors loop without end.
		/// </summary>
		private static object executeWithResult(ExecuteDelegateWithResult executeDelegate, ExecuteDelegateWithResult safeExecuteDelegate)
		{
			// Holds the last successful delegate's return value; it is boxed for value types, and
			// the public wrappers cast it back.
			object result = null;
			bool isExecuted = false;
			// Once set, safe mode stays on for every later attempt of this call; nothing in the
			// loop clears it.
			bool isSafeMode = false;
			// Set by an OpClAuthorizationError so that the next pass signs in even when a session
			// object is still present.
			bool isAuthNeeded = false;
			// The session seen at the start of the current attempt. The NullReferenceException
			// filter compares it with the live value to tell a session swap apart from an
			// unrelated null.
			Session usedSession = null;

			do
			{
				try
				{
					lock (authLock)
					{
						// A null here means no sign-in has happened yet, or another thread cleared
						// the session and its sign-in failed.
						if (CurrentSession.Value == null)
							isAuthNeeded = true;

						if (isAuthNeeded)
						{
							authenticate();
							// This is reset only after sign-in succeeds. A failed sign-in throws
							// PelridorExecutionException: OpClAuthorizationError loops back into
							// another sign-in, and the other login errors are rethrown to the
							// caller.
							isAuthNeeded = false;
						}
						// Captured inside the lock so that it matches exactly the session a
						// sign-in on this thread or another thread left behind.
						usedSession = CurrentSession.Value;
					}

					if (isSafeMode)
					{
						result = safeExecuteDelegate();
						isExecuted = true;
					}
					else
					{
						// The delegate runs outside authLock, so a sign-in on another thread can
						// replace the session while this call is in flight.
						result = executeDelegate();
						isExecuted = true;
					}
				}
				catch (PelridorClientNetException ex)
				{
					// A repository or storage timeout leaves isExecuted false, so the same
					// delegate runs again on the next pass without any delay.
					if (ex.SystemResult.ErrorType == ErrorType.OpClRepositoryTimeoutError
						|| ex.SystemResult.ErrorType == ErrorType.OpClStorageTimeoutError)
					{
						nlogger.InfoException(ex.Message, ex);
					}
					else if (ex.SystemResult.ErrorType == ErrorType.OpClFileMissedError
						|| ex.SystemResult.ErrorType == ErrorType.OpClFileChecksumError
						|| ex.SystemResult.ErrorType == ErrorType.OpClFileMissedOrWrongChecksumError)
					{
						nlogger.InfoException(ex.Message, ex);

						// For example, if the first attempt throws OpClFileChecksumError, the flag
						// is set here. The next pass then calls safeExecuteDelegate, its return
						// value becomes the result, and the loop exits.
						isSafeMode = true;
					}
					else
					{
						nlogger.ErrorException(ex.Message, ex);
						// Any other client network error ends the loop; it is logged and passed on
						// to the caller.
						throw ex;
					}
				}
				catch (NullReferenceException) when (usedSession != CurrentSession.Value)
				{
					// A sign-in on another thread cleared the session while this call ran; the
					// call is tried again once that sign-in ends.
				}
				catch (PelridorExecutionException ex)
				{
					if (ex.SystemResult.ErrorType == ErrorType.OpClAuthorizationError)
					{
						// The next pass calls authenticate, clearing and rebuilding the shared
						// session for all threads.
						isAuthNeeded = true;
					}
					else
					{
						nlogger.ErrorException(ex.Message, ex);
						throw ex;
					}
				}
			}
			while (isExecuted == false);

			return result;
		}

		/// <summary>
		/// Works like executeWithResult for calls without a result, with two differences. In upload
		/// mode any PelridorClientNetException switches to the safe delegate, and
		/// OpClDataBlockStatusIncorrect also switches to safe mode.
		/// </summary>
		private static void executeVoid
			(ExecuteDelegateVoid executeDelegate, ExecuteDelegateVoid safeExecuteDelegate, bool isUploadMode, long sentDataSize)
		{
			bool isExecuted = false;
			bool isSafeMode = false;
			bool isAuthNeeded = false;
			Session usedSession = null;

			do
			{
				try
				{
					lock (authLock)
					{
						if (CurrentSession.Value == null)
							isAuthNeeded = true;

						if (isAuthNeeded)
						{
							authenticate();
							isAuthNeeded = false;
						}
						usedSession = CurrentSession.Value;
					}

					if (isSafeMode)
					{
						safeExecuteDelegate();
						isExecuted = true;
					}
					else
					{
						executeDelegate();
						isExecuted = true;
					}
				}
				catch (PelridorClientNetException ex)
				{
					// This runs before the error type is examined. In upload mode even a timeout,
					// or an error that is about to be rethrown, sets safe mode, so a retried
					// upload resumes from server-reported progress instead of starting over.
					if (isUploadMode)
						isSafeMode = true;

					if (ex.SystemResult.ErrorType == ErrorType.OpClRepositoryTimeoutError
						|| ex.SystemResult.ErrorType == ErrorType.OpClStorageTimeoutError)
					{
						nlogger.InfoException(ex.Message, ex);
					}
					else if (ex.SystemResult.ErrorType == ErrorType.OpClFileMissedError
						|| ex.SystemResult.ErrorType == ErrorType.OpClFileChecksumError
						|| ex.SystemResult.ErrorType == ErrorType.OpClFileMissedOrWrongChecksumError)
					{
						nlogger.InfoException(ex.Message, ex);

						isSafeMode = true;
					}
					else if (ex.SystemResult.ErrorType == ErrorType.OpClDataBlockStatusIncorrect)
					{
						nlogger.InfoException(ex.Message, ex);

						isSafeMode = true;
					}
					else
					{
						nlogger.ErrorException(ex.Message, ex);
						// Errors outside the cases above are logged and rethrown, whether or not
						// upload mode is on.
						throw ex;
					}
				}
				catch (NullReferenceException) when (usedSession != CurrentSession.Value)
				{
					// A sign-in on another thread cleared the session while this call ran; the
					// call is tried again once that sign-in ends.
				}
				catch (PelridorExecutionException ex)
				{
					if (ex.SystemResult.ErrorType == ErrorType.OpClAuthorizationError)
					{
						// As in executeWithResult, the next pass signs in even if
						// CurrentSession.Value is not null.
						isAuthNeeded = true;
					}
					else
					{
						nlogger.ErrorException(ex.Message, ex);
						throw ex;
					}
				}
			}
			while (isExecuted == false);
		}

		#endregion Private Methods

		#region Public Methods

		/// <summary>
		/// Both delegates are the same call, so safe mode only repeats it unchanged. The same holds
		/// for every wrapper below whose two lambdas match.
		/// </summary>
		public static void RefreshTimestamps()
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value),
				() => RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value), false, -1);
		}

		public static ProductKeyInfo GetProductKeyInfo()
		{
			return (ProductKeyInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetProductKeyInfo(Cache.Value, CurrentSession.Value),
				() => RemoteRepository.GetProductKeyInfo(Cache.Value, CurrentSession.Value));
		}

		public static IVersionInfo GetFileLatestVersion(string path, Host host, string projectName)
		{
			return (IVersionInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetFileLatestVersion(path, host, projectName, CurrentSession.Value),
				() => RemoteRepository.GetFileLatestVersion(path, host, projectName, CurrentSession.Value));
		}

		public static FileVersionChange[] GetMergedChanges(Host host, string projectName, DateTime lastFileChangeTimestampUTC)
		{
			return (FileVersionChange[])BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetMergedChanges(host, projectName, lastFileChangeTimestampUTC, CurrentSession.Value),
				() => RemoteRepository.GetMergedChanges(host, projectName, lastFileChangeTimestampUTC, CurrentSession.Value));
		}

		public static void DuplicateLatestVersion(LocalFileInfo fileInfo, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.DuplicateLatestVersion(fileInfo, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.DuplicateLatestVersion(fileInfo, uploadTaskInfo, CurrentSession.Value), false, -1);
		}

		public static void CopyVersion(LocalFileInfo fileInfo, Guid sourceVersionUID, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.CopyVersion(fileInfo, sourceVersionUID, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.CopyVersion(fileInfo, sourceVersionUID, uploadTaskInfo, CurrentSession.Value), false, -1);
		}

		public static bool GetIsFileExist(string path, Host host, string projectName)
		{
			return (bool)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetIsFileExist(path, host, projectName, CurrentSession.Value),
				() => RemoteRepository.GetIsFileExist(path, host, projectName, CurrentSession.Value));
		}

		/// <summary>
		/// The safe variant asks whether the file still exists and deletes only in that case. A
		/// file already gone counts as a finished delete.
		/// </summary>
		public static void DeleteProjectFile(string path, Host host, string projectName)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.DeleteProjectFile(path, host, projectName, Cache.Value, CurrentSession.Value),
				() =>
				{
					if (RemoteRepository.GetIsFileExist(path, host, projectName, CurrentSession.Value))
						RemoteRepository.DeleteProjectFile(path, host, projectName, Cache.Value, CurrentSession.Value);
				}, false, -1);
		}

		public static void UpdateScheduledTasks(PhysicalHost physicalHost, ScheduledTask[] scheduledTasks)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.UpdateScheduledTasks(physicalHost, scheduledTasks, CurrentSession.Value),
				() => RemoteRepository.UpdateScheduledTasks(physicalHost, scheduledTasks, CurrentSession.Value), false, -1);
		}

		public static void UpdateRetentionInfo(BackupSetRetentionInfoEntry[] retentionInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.UpdateRetentionInfo(retentionInfo, CurrentSession.Value),
				() => RemoteRepository.UpdateRetentionInfo(retentionInfo, CurrentSession.Value), false, -1);
		}

		public static ScheduledTasksInfo GetScheduledTasksInfo(PhysicalHost physicalHost)
		{
			return (ScheduledTasksInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetScheduledTasksInfo(physicalHost, CurrentSession.Value),
				() => RemoteRepository.GetScheduledTasksInfo(physicalHost, CurrentSession.Value));
		}

		public static bool IsVersionVerified(UploadVersionInfo uploadVersionInfo)
		{
			return (bool)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.IsVersionVerified(uploadVersionInfo, CurrentSession.Value),
				() => RemoteRepository.IsVersionVerified(uploadVersionInfo, CurrentSession.Value));
		}

		/// <summary>
		/// The wrapper's parameter order differs from the remote call's: encryptionKey is passed to
		/// RemoteRepository.CreateUploadTask before versionLimit and backupType.
		/// </summary>
		public static UploadTaskInfo CreateUploadTask
			(Host host, string projectName, int versionLimit, BackupType backupType, EncryptionKey encryptionKey)
		{
			return (UploadTaskInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreateUploadTask(host, projectName, encryptionKey, versionLimit, backupType, CurrentSession.Value),
				() => RemoteRepository.CreateUploadTask(host, projectName, encryptionKey, versionLimit, backupType, CurrentSession.Value));
		}

		public static UploadTaskInfo CreateUploadTask(Host host, int versionLimit, BackupType backupType, EncryptionKey encryptionKey)
		{
			return (UploadTaskInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreateUploadTask(host, encryptionKey, versionLimit, backupType, CurrentSession.Value),
				() => RemoteRepository.CreateUploadTask(host, encryptionKey, versionLimit, backupType, CurrentSession.Value));
		}

		/// <summary>
		/// The safe variant closes the task only while its status is still Created. Any other
		/// status is taken as already closed or handled, and the call counts as done.
		/// </summary>
		public static void CloseUploadTask(UploadTaskInfo uploadTaskInfo, UploadTaskSummary uploadTaskSummary)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.CloseUploadTask(uploadTaskInfo, uploadTaskSummary, CurrentSession.Value),
				() =>
				{
					if (RemoteRepository.GetUploadTaskStatus(uploadTaskInfo, CurrentSession.Value) == UploadTaskStatus.Created)
						RemoteRepository.CloseUploadTask(uploadTaskInfo, uploadTaskSummary, CurrentSession.Value);
				}, false, -1);
		}

		public static void CreateEmptyVersion(UploadVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.CreateEmptyVersion(uploadVersionInfo, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.CreateEmptyVersion(uploadVersionInfo, uploadTaskInfo, CurrentSession.Value), false, -1);
		}

		public static UploadRegularVersionInfo CreateRegularVersion
			(LocalFileInfo fileInfo, CompressionMethod compressionMethod, UploadTaskInfo uploadTaskInfo)
		{
			return (UploadRegularVersionInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreateRegularVersion(fileInfo, compressionMethod, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.CreateRegularVersion(fileInfo, compressionMethod, uploadTaskInfo, CurrentSession.Value));
		}

		public static UploadRegularVersionInfo[] CreateRegularVersions
			(LocalFileInfo[] filesInfo, CompressionMethod[] compressionMethods, UploadTaskInfo uploadTaskInfo)
		{
			return (UploadRegularVersionInfo[])BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreateRegularVersions(filesInfo, compressionMethods, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.CreateRegularVersions(filesInfo, compressionMethods, uploadTaskInfo, CurrentSession.Value));
		}

		public static UploadPartialVersionInfo CreatePartialVersion(LocalFileInfo fileInfo, CompressionMethod compressionMethod,
			IComparisonResult comparisonResult, int headerSize, int maxBlockSize, FullPartialUploadThreshold uploadThreshold,
			PartialUploadAccuracyLevel uploadAccuracy, UploadTaskInfo uploadTaskInfo)
		{
			return (UploadPartialVersionInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreatePartialVersion(fileInfo, compressionMethod, comparisonResult, headerSize,
					maxBlockSize, uploadThreshold, uploadAccuracy, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.CreatePartialVersion(fileInfo, compressionMethod, comparisonResult, headerSize,
					maxBlockSize, uploadThreshold, uploadAccuracy, uploadTaskInfo, CurrentSession.Value));
		}

		public static UploadPartialRdiffVersionInfo CreatePartialRdiffVersion(LocalFileInfo fileInfo,
			BackupMethod backupMethod, CompressionMethod compressionMethod, IComparisonResult comparisonResult,
			UploadTaskInfo uploadTaskInfo)
		{
			return (UploadPartialRdiffVersionInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreatePartialRdiffVersion(fileInfo, backupMethod, compressionMethod,
					comparisonResult, uploadTaskInfo, CurrentSession.Value),
				() => RemoteRepository.CreatePartialRdiffVersion(fileInfo, backupMethod, compressionMethod,
					comparisonResult, uploadTaskInfo, CurrentSession.Value));
		}

		public static SignatureInfo GetSignatureInfo(UploadPartialRdiffVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo)
		{
			return (SignatureInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetSignatureInfo(uploadVersionInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value),
				() => RemoteRepository.GetSignatureInfo(uploadVersionInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value));
		}

		public static DataBlockInfo CreateDataBlock(UploadVersionInfo uploadVersionInfo)
		{
			return (DataBlockInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreateDataBlock(uploadVersionInfo, CurrentSession.Value),
				() => RemoteRepository.CreateDataBlock(uploadVersionInfo, CurrentSession.Value));
		}

		public static DataBlockInfo[] CreateDataBlocks(UploadVersionInfo[] uploadVersionsInfo)
		{
			return (DataBlockInfo[])BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.CreateDataBlocks(uploadVersionsInfo, CurrentSession.Value),
				() => RemoteRepository.CreateDataBlocks(uploadVersionsInfo, CurrentSession.Value));
		}

		/// <summary>
		/// The safe variant reports Success without updating when the block's status is no longer
		/// Created. Only a block still in Created status is updated again.
		/// </summary>
		public static DataBlockValidationResult UpdateDataBlock(DataBlock dataBlock)
		{
			return (DataBlockValidationResult)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.UpdateDataBlock(dataBlock, CurrentSession.Value),
				() =>
				{
					if (RemoteRepository.GetDataBlockStatus(dataBlock.DataBlockUID, CurrentSession.Value) != DataBlockStatus.Created)
						return DataBlockValidationResult.Success;

					return RemoteRepository.UpdateDataBlock(dataBlock, CurrentSession.Value);
				});
		}

		public static DataBlockValidationResult[] UpdateDataBlocks(DataBlock[] dataBlocks)
		{
			return (DataBlockValidationResult[])BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.UpdateDataBlocks(dataBlocks, CurrentSession.Value),
				() => RemoteRepository.UpdateDataBlocks(dataBlocks, CurrentSession.Value));
		}

		/// <summary>
		/// The safe variant skips the update once the server reports the version as verified, so a
		/// verified version is never updated twice.
		/// </summary>
		public static void UpdateRegularVersion(RegularVersionUpdateInfo updateInfo, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.UpdateRegularVersion(updateInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value),
				() =>
				{
					if (!RemoteRepository.IsVersionVerified(updateInfo.UploadVersionInfo, CurrentSession.Value))
						RemoteRepository.UpdateRegularVersion(updateInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value);
				}, false, -1);
		}

		public static void UpdateRegularVersions(RegularVersionUpdateInfo[] updateInfo, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.UpdateRegularVersions(updateInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value),
				() => RemoteRepository.UpdateRegularVersions(updateInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value), false, -1);
		}

		/// <summary>
		/// As with UpdateRegularVersion, the safe variant repeats the update only while the version
		/// is not yet verified.
		/// </summary>
		public static void UpdatePartialVersion(long size, long updatedSize, string checksum,
			FilePartOutput[] filePartsOutput, UploadVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.UpdatePartialVersion(size, updatedSize, checksum, filePartsOutput,
					uploadVersionInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value),
				() =>
				{
					if (!RemoteRepository.IsVersionVerified(uploadVersionInfo, CurrentSession.Value))
						RemoteRepository.UpdatePartialVersion(size, updatedSize, checksum, filePartsOutput, uploadVersionInfo,
							uploadTaskInfo, Cache.Value, CurrentSession.Value);
				}, false, -1);
		}

		/// <summary>
		/// The safe variant again checks verification first, then repeats the rdiff update with the
		/// same size, checksum, signature and new data block info.
		/// </summary>
		public static void UpdatePartialRdiffVersion(long size, long updatedSize, string checksum, SignatureInfo signatureInfo,
			DataBlockInfo newDataBlockInfo, UploadPartialRdiffVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo)
		{
			BackgroundWorkManager.executeVoid
				(() => RemoteRepository.UpdatePartialRdiffVersion(size, updatedSize, checksum, signatureInfo,
					newDataBlockInfo, uploadVersionInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value),
				() =>
				{
					if (!RemoteRepository.IsVersionVerified(uploadVersionInfo, CurrentSession.Value))
						RemoteRepository.UpdatePartialRdiffVersion(size, updatedSize, checksum, signatureInfo, newDataBlockInfo,
							uploadVersionInfo, uploadTaskInfo, Cache.Value, CurrentSession.Value);
				}, false, -1);
		}

		public static RegularRestoreInfo GetRegularRestoreInfo(IVersionInfo version, EncryptionKey encryptionKey)
		{
			return (RegularRestoreInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetRegularRestoreInfo(version, encryptionKey, CurrentSession.Value),
				() => RemoteRepository.GetRegularRestoreInfo(version, encryptionKey, CurrentSession.Value));
		}

		public static PartialRestoreInfo GetPartialRestoreInfo(IVersionInfo version, EncryptionKey encryptionKey)
		{
			return (PartialRestoreInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetPartialRestoreInfo(version, encryptionKey, CurrentSession.Value),
				() => RemoteRepository.GetPartialRestoreInfo(version, encryptionKey, CurrentSession.Value));
		}

		public static PartialRdiffRestoreInfo GetPartialRdiffRestoreInfo(IVersionInfo version, EncryptionKey encryptionKey)
		{
			return (PartialRdiffRestoreInfo)BackgroundWorkManager.executeWithResult
				(() => RemoteRepository.GetPartialRdiffRestoreInfo(version, encryptionKey, CurrentSession.Value),
				() => RemoteRepository.GetPartialRdiffRestoreInfo(version, encryptionKey, CurrentSession.Value));
		}

		/// <summary>
		/// Offset zero of the stream stands for position SentDataSize in the whole data. The normal
		/// call rewinds the stream and sends it starting from SentDataSize. Upload mode is on, so
		/// any client network error moves to the safe variant, which resumes from the size the
		/// server reports.
		/// </summary>
		public static void UploadBlock(DataType dataType, MemoryStream stream, ISourceInfo sourceInfo,
			MultipartUploadStatus multipartUploadStatus, DataBlockInfo dataBlockInfo, UploadCallback uploadCallback)
		{
			BackgroundWorkManager.executeVoid
				(() =>
				{
					// The stream is rewound on every attempt because a failed attempt may have
					// left its position anywhere.
					stream.Seek(0, SeekOrigin.Begin);

					RemoteStorage.UploadBlock(dataType, stream, sourceInfo, multipartUploadStatus.SentDataSize, dataBlockInfo,
						uploadCallback, CurrentSession.Value.StorageProperties, CurrentSession.Value);
				},
				() =>
				{
					DataInfo dataInfo = RemoteStorage.GetDataInfo(dataType, multipartUploadStatus, dataBlockInfo.DataBlockUID,
						CurrentSession.Value.StorageProperties, CurrentSession.Value);

					// If the server reports any status other than Unknown, there is a pause of one
					// HTTP connection timeout. dataSize below still comes from the reply read
					// before the pause.
					if (dataInfo.DataStatus != DataStatus.Unknown)
						ThreadUtils.Wait(Parameters.HTTPServerConnectionTimeout);

					long dataSize = dataInfo.DataSize;

					// A server size smaller than the part already counted as sent would mean a
					// negative seek, so that case is turned into DataStoreChangedException
					// instead.
					if (dataSize < multipartUploadStatus.SentDataSize)
						throw new DataStoreChangedException();

					// For example, with SentDataSize 1,000,000 and a server size of 1,300,000, the
					// stream is positioned at 300,000 and the upload continues at offset
					// 1,300,000, skipping the bytes the server already has.
					stream.Seek(dataSize - multipartUploadStatus.SentDataSize, SeekOrigin.Begin);

					RemoteStorage.UploadBlock(dataType, stream, sourceInfo, dataSize,
						dataBlockInfo, uploadCallback, CurrentSession.Value.StorageProperties, CurrentSession.Value);
				}, true, multipartUploadStatus.SentDataSize);
		}

		public static void UploadPartialBlockDescription(PartialDataDescription dataDescription, DataBlockInfo dataBlockInfo)
		{
			BackgroundWorkManager.executeVoid
				(() =>
				{
					RemoteStorage.UploadPartialBlockDescription(dataDescription, dataBlockInfo,
						CurrentSession.Value.StorageProperties, CurrentSession.Value);
				},
				() =>
				{
					RemoteStorage.UploadPartialBlockDescription(dataDescription, dataBlockInfo,
						CurrentSession.Value.StorageProperties, CurrentSession.Value);
				}, false, -1);
		}

		public static FilePartInput[] GetPartialDataBlocks(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName)
		{
			return (FilePartInput[])executeWithResult(() => RemoteStorage.GetPartialDataBlocks(uploadVersionInfo,
				host, projectName, Cache.Value, CurrentSession.Value.StorageProperties, CurrentSession.Value), () =>
					RemoteStorage.GetPartialDataBlocks(uploadVersionInfo, host, projectName, Cache.Value,
					CurrentSession.Value.StorageProperties, CurrentSession.Value));
		}

		/// <summary>
		/// The stream is not rewound between attempts. Each attempt asks for data starting after
		/// what the stream already holds.
		/// </summary>
		public static void DownloadBlock(DataType dataType, MemoryStream stream, IDestinationInfo destinationInfo,
			MultipartDownloadStatus multipartDownloadStatus, DataBlockInfo dataBlockInfo, long dataSize, DownloadCallback downloadCallback)
		{
			BackgroundWorkManager.executeVoid
				(() =>
				{
					// With ReceivedDataSize 4,000, dataSize 10,000 and stream.Position 2,500, this
					// call requests offset 6,500 and a length of 7,500.
					RemoteStorage.DownloadBlock(dataType, stream, destinationInfo,
						multipartDownloadStatus.ReceivedDataSize + stream.Position, dataBlockInfo,
						dataSize - stream.Position, downloadCallback, CurrentSession.Value.StorageProperties, CurrentSession.Value);
				},
				() =>
				{
					RemoteStorage.DownloadBlock(dataType, stream, destinationInfo,
						multipartDownloadStatus.ReceivedDataSize + stream.Position, dataBlockInfo,
						dataSize - stream.Position, downloadCallback, CurrentSession.Value.StorageProperties, CurrentSession.Value);
				}, false, -1);
		}

		public static PartialDataDescription DownloadPartialBlockDescription(DataBlockInfo dataBlockInfo, long descriptionSize)
		{
			return (PartialDataDescription)BackgroundWorkManager.executeWithResult
				(() => RemoteStorage.DownloadPartialBlockDescription(dataBlockInfo, descriptionSize,
					CurrentSession.Value.StorageProperties, CurrentSession.Value),
				() => RemoteStorage.DownloadPartialBlockDescription(dataBlockInfo, descriptionSize,
					CurrentSession.Value.StorageProperties, CurrentSession.Value));
		}

		#endregion

		#region Private Types

		/// <summary>
		/// Returns object so that one retry loop can serve every result type. Each public wrapper
		/// casts the value back, and results such as bool arrive boxed.
		/// </summary>
		private delegate object ExecuteDelegateWithResult();

		/// <summary>
		/// Used by executeVoid for calls whose only effect is on the server or on the passed
		/// stream.
		/// </summary>
		private delegate void ExecuteDelegateVoid();

		#endregion
	}
}
