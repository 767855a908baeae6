  /*
   * Saves a file from a request stream into the remote repository as a new version, but only when
   * the repository does not already hold the same content. The stream is first copied to a
   * temporary file so it can be read twice: once to compare it against the stored project file,
   * and again to upload it. Depending on the comparison, it uploads a partial or regular version,
   * or copies or duplicates an existing version, all within one upload task. The onCompare and
   * onUpload callbacks poll the taskState field, which execute sets first, so an abort can stop
   * the long-running calls. The comparer and the temporary file are released in a finally block on
   * every path.
   */
  using System;
using System.IO;
using NLog;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.FileProcessing;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Compression;
using Pelridor.Common.Threading;
using Pelridor.Properties;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal class FunctionCreateFile : UserFunction
		{
		private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

		private RequestCreateFile request;

		private ITaskState taskState;

		private FunctionCreateFile()
			{
			}

		/// <summary>
		/// Returns true while the task has not been aborted; the progress value is not used.
		/// </summary>
		private bool onCompare( int progress )
			{
			return this.taskState.IsAborted == false;
			}

		private void onStatus(
			UploadVersionInfo uploadVersionInfo,
			UploadTaskInfo uploadTaskInfo )
			{
			}

		/// <summary>
		/// Maps the abort state to Continue or Abort; the progress and rate arguments are not used.
		/// </summary>
		private Pelridor.Client.Net.Storage.UploadCallbackResult onUpload(
			bool isRunning,
			int progress,
			int bytesPerSecond )
			{
			if ( this.taskState.IsAborted == false )
				{
				return Pelridor.Client.Net.Storage.UploadCallbackResult.Continue;
				}

			else
				{
				return Pelridor.Client.Net.Storage.UploadCallbackResult.Abort;
				}
			}

		protected override ResponseBase execute(
			ResultCode prepareRepositoryResult,
			ITaskState taskState,
			IUserProcessor userProcessor )
			{
			// Stored before any remote call, because onCompare and onUpload read this field while
			// the comparison and the upload are in progress.
			this.taskState = taskState;

			ResponseCreateFile result;

			if ( prepareRepositoryResult == ResultCode.Success )
				{
				// The base class sets this flag in initializeRepository just before it calls
				// execute with Success.
				if ( this.isEncryptionKeyDefined == true )
					{
					// From this point the temporary file is released by the finally block, whether
					// the steps below succeed or throw.
					TempFileResource tempFile =
						AllocatedResources.CreateTempFile( userProcessor );

					FileComparer fileComparer = null;

					try
						{
						// Writes request.Size bytes of the request stream to disk, because the
						// content is read twice below.
						FileUtils.Save(
							this.request.Stream,
							this.request.Size,
							tempFile.Path,
							this.taskState );

						// Pairs the temporary copy holding the content with the repository path
						// given in the request.
						LocalFileInfo localFileInfo =
							new LocalFileInfo(
								tempFile.Path,
								this.request.Path );

						fileComparer = new FileComparer();

						IComparisonResult checkProjectFileResult;

						// The comparison stream is closed before any upload; the upload opens its
						// own stream on the same file.
						using ( FileStream stream =
								File.OpenRead( tempFile.Path ) )
							{
							// getEncryptionKey throws if the user's local key password is missing
							// or does not match the server's settings type, so this call can fail
							// before any network work.
							checkProjectFileResult =
							RemoteRepository.CompareProjectFile(
								fileComparer,
								stream,
								localFileInfo.Path,
								localFileInfo.ModificationDate,
								this.briefcaseSettings.Host,
								this.briefcaseSettings.ProjectName,
								this.getEncryptionKey(
									this.request.UserName,
									userProcessor.Session ),
								onCompare,
								1000,
								null,
								userProcessor.Session );
							}

						// An abort during the comparison ends in the cancellation exception below,
						// which the catch block logs and rethrows.
						if ( this.taskState.IsAborted == false )
							{
							// When none of the three flags is set, no upload task is created and
							// the function still reports Success.
							if ( checkProjectFileResult.IsDifferent == true ||
								checkProjectFileResult.CanBeCopied == true ||
								checkProjectFileResult.CanBeDuplicated == true )
								{
								UploadTaskInfo uploadTaskInfo =
									RemoteRepository.CreateUploadTask(
										this.briefcaseSettings.Host,
										this.briefcaseSettings.ProjectName,
										this.getEncryptionKey(
											this.request.UserName,
											userProcessor.Session ),
										RemoteRepository.GetVersionsLimit( userProcessor.Session ),
										userProcessor.Session );

								// IsDifferent takes priority, so a changed file is always uploaded
								// even if the copy or duplicate flags are also set.
								if ( checkProjectFileResult.IsDifferent == true )
									{
									using ( Stream tempFileStream =
										File.OpenRead( tempFile.Path ) )
										{
										// The file size chooses the path: sizes that
										// PartialFileParams accepts are sent as partial versions,
										// with header and block sizes derived from the size and
										// the comparison result.
										if ( PartialFileParams.IsPartialFile( this.request.Size ) )
											{
											UploadPartialVersionInfo uploadVersionInfo =
												RemoteRepository.CreatePartialVersion(
													localFileInfo,
													CompressionMethod.Gzip,
													checkProjectFileResult,
													PartialFileParams.GetHeaderSize( this.request.Size ),
													PartialFileParams.GetBlockSize( this.request.Size ),
													FullPartialUploadThreshold.Normal,
													PartialUploadAccuracyLevel.Normal,
													uploadTaskInfo,
													userProcessor.Session );

											BackupHelper.UploadPartial(
												tempFileStream,
												AllocatedResources.CreatePartialComparerMemory( userProcessor ).Value,
												uploadVersionInfo,
												uploadTaskInfo,
												this.onUpload,
												this.onCompare,
												userProcessor.Session );
											}

										else
											{
											UploadRegularVersionInfo uploadVersionInfo =
												RemoteRepository.CreateRegularVersion(
													localFileInfo,
													CompressionMethod.Gzip,
													uploadTaskInfo,
													userProcessor.Session );

											BackupHelper.UploadRegular(
												tempFileStream,
												uploadVersionInfo,
												uploadTaskInfo,
												this.onUpload,
												userProcessor.Session );
											}
										}
									}

								// Apply "one or another" operation
								else if (
										checkProjectFileResult.CanBeCopied == true )
									{
									// Reuses the content of the existing version named by
									// SourceVersionUID, so no file data is sent.
									RemoteRepository.CopyVersion(
										localFileInfo,
										checkProjectFileResult.SourceVersionUID,
										uploadTaskInfo,
										userProcessor.Session );
									}

								else if (
										checkProjectFileResult.CanBeDuplicated == true )
									{
									// Records the file as a copy of its latest stored version, so
									// no file data is sent.
									RemoteRepository.DuplicateLatestVersion(
										localFileInfo,
										uploadTaskInfo,
										userProcessor.Session );
									}

								// Closes the task with an empty summary after whichever branch
								// ran.
								RemoteRepository.CloseUploadTask(
									uploadTaskInfo,
									new UploadTaskSummary(),
									userProcessor.Session );
								}

							result =
								new ResponseCreateFile(
									ResultCode.Success );
							}

						else
							{
							throw new PelridorClientRepositoryAPIException(
								GlobalResources.FunctionExecutionCanceledError );
							}
						}

					catch ( Exception ex )
						{
						// Every failure, including cancellation, is logged and then rethrown to
						// the base Execute.
						FunctionCreateFile.nlogger.ErrorException(
							GlobalResources.ExceptionMessage,
							ex );

						throw ex;
						}

					finally
						{
						// Still null if the failure happened before the comparer was created, for
						// example while saving the temporary file.
						if ( fileComparer != null )
							{
							fileComparer.Close();
							}

						AllocatedResources.Release( tempFile );
						}
					}

				else
					{
					result =
						new ResponseCreateFile(
							ResultCode.EncryptionSettingsNotDefined );
					}
				}

			else
				{
				// Passes the base class's authentication or network code through unchanged.
				result =
					new ResponseCreateFile(
						prepareRepositoryResult );
				}

			return result;
			}

		public FunctionCreateFile(
			UserRequest request )
			: base( request.UserName )
			{
			// Throws InvalidCastException if the request is not a RequestCreateFile.
			this.request =
				( RequestCreateFile ) request;
			}
		}
	}
