/*
 * Uploads backup data from local streams to the remote repository and restores it back, in
 * regular, multi-file regular, block-compared partial and signature/delta rdiff forms. Each upload
 * rewinds its stream and wraps an archiving reader in a CRC32Reader, then in a BackgroundReader
 * that reads ahead on a thread at the user's priority. It sends chunks through
 * BackgroundWorkManager.UploadBlock until an empty chunk arrives, and records the version only
 * after the server accepts the block's checksum. Downloads mirror this with a BackgroundWriter:
 * they fetch chunks no larger than its buffer until the expected size is reached, then close and
 * validate the writer. Partial comparisons share one lazily created comparer memory under a static
 * lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NLog;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net;
using Pelridor.Client.Net.FileProcessing;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;
using Pelridor.Common.FileSystem;
using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Common.Utils;
using Pelridor.Common.Win32.Rdiff;

namespace Pelridor.Client.ClientService.Managers
{
	public static class BackupHelper
	{
		private static Logger nlogger = LogManager.GetCurrentClassLogger();

		#region Consts

		/// <summary>
		/// Logarithm base used by GetBlockSize to find the next power of two at or above a file
		/// size.
		/// </summary>
		private static readonly int binaryBase = 2;

		/// <summary>
		/// Files of at least one SizeUnit.MB are treated as partial-capable by IsPartialFile.
		/// </summary>
		private static readonly int partialFileMinimumSize = Convert.ToInt32(SizeUnit.MB);

		/// <summary>
		/// One SizeUnit.MB divided by 1024, so one KB if SizeUnit.MB is 1024 * 1024; GetHeaderSize
		/// returns this for every file size.
		/// </summary>
		private static readonly int defaultHeaderSize = partialFileMinimumSize / 1024;

		/// <summary>
		/// Boundary between small and big files in GetBlockSize; below it the rounded size is split
		/// into 20 parts, otherwise into 100.
		/// </summary>
		private static readonly int smallFileMaximumSize = 10 * Convert.ToInt32(SizeUnit.MB);

		private static readonly int smallFilePartsCount = 20;

		private static readonly int bigFilePartsCount = 100;

		/// <summary>
		/// Period passed to FileComparer.ComparePartial for onCompare progress callbacks.
		/// </summary>
		private static readonly int callbackPeriod = 1000;

		/// <summary>
		/// Target number of read iterations in GetBackgroundReaderBufferSize; data is read in about
		/// this many chunks once each chunk would reach multipleIterationsMinSize.
		/// </summary>
		private static readonly int optimalIterationCount = 5;

		private static readonly int multipleIterationsMinSize = Convert.ToInt32(SizeUnit.MB);

		/// <summary>
		/// Upper bound on the background buffer when the data is split into several iterations.
		/// </summary>
		private static readonly int maxMemoryUsage = Convert.ToInt32(32 * SizeUnit.MB);

		#endregion

		#region Static Fields

		/// <summary>
		/// Guards both the lazy creation of comparerMemory and every ComparePartial call that uses
		/// it, so only one comparison at a time uses the shared buffer.
		/// </summary>
		private static object comparerMemoryLock = new object();

		/// <summary>
		/// Created on the first non-independent partial upload and then kept for the life of the
		/// process, shared by all later comparisons.
		/// </summary>
		private static PartialComparerMemory comparerMemory = null;

		#endregion

		#region Properties

		/// <summary>
		/// Thread priority for background readers, writers and comparers; falls back to Normal when
		/// no user settings exist, otherwise casts the stored numeric value straight to
		/// ThreadPriority.
		/// </summary>
		public static ThreadPriority UserSettingsThreadPriority
		{
			get {
				ThreadPriority threadPriority = ThreadPriority.Normal;
				var userSettings = SettingsManager.Instance.GetUserSettings();
				if (userSettings != null)
				{
					threadPriority = (ThreadPriority)userSettings.ThreadPriority;
				}
				return threadPriority;
			}
		}

		#endregion

		#region Public

		public static bool IsPartialFile(long fileSize)
		{
			return (partialFileMinimumSize <= fileSize);
		}

		/// <summary>
		/// The fileSize argument does not affect the result; every size gets defaultHeaderSize.
		/// </summary>
		public static int GetHeaderSize(long fileSize)
		{
			return defaultHeaderSize;
		}

		/// <summary>
		/// Rounds the file size up to the next power of two and divides it into parts with integer
		/// division. Example: 3 MB (3,145,728 bytes) gives log2 of about 21.58, so the rounded size
		/// is 2^22 = 4,194,304; being under 10 MB it is split into 20, giving 209,715. A 16 MB file
		/// has log2 exactly 24, so the size itself is used and divided by 100, giving 167,772.
		/// </summary>
		public static int GetBlockSize(long fileSize)
		{
			int blockSize;
			long nextBaseNumbersCount;

			// Always return at least 20 blocks for small files and 100 blocks for big ones
			// Block size must be a binary exponentiation

			double fileBaseNumbersCount = Math.Log(fileSize, binaryBase);
			// Fractional part of the logarithm; zero means fileSize is already an exact power of
			// two.
			double decimalPart = fileBaseNumbersCount - Math.Truncate(fileBaseNumbersCount);
			fileBaseNumbersCount = Math.Truncate(fileBaseNumbersCount);

			// Next integer example
			if (0 < decimalPart)
			{
				nextBaseNumbersCount = Convert.ToInt64(Math.Pow(binaryBase, fileBaseNumbersCount + 1));
			}
			else
			{
				nextBaseNumbersCount = fileSize;
			}

			// Small files are cut into fewer, larger parts than big files relative to their
			// rounded size.
			if (fileSize < smallFileMaximumSize)
			{
				blockSize = Convert.ToInt32(nextBaseNumbersCount / smallFilePartsCount);
			}
			else
			{
				blockSize = Convert.ToInt32(nextBaseNumbersCount / bigFilePartsCount);
			}
			return blockSize;
		}

		/// <summary>
		/// Picks the buffer for background readers and writers. Example: 2 MB of data gives an
		/// optimal size of about 0.4 MB, below one MB, so the buffer is twice the data (4 MB) and
		/// everything fits in one iteration. 100 MB gives 20 MB per iteration; 200 MB would give 40
		/// MB, capped at 32 MB, so more than five iterations follow.
		/// </summary>
		public static int GetBackgroundReaderBufferSize(long dataSize)
		{
			int size;
			long optimalSize = dataSize / optimalIterationCount;

			// Twice the data size leaves room for the archived output to be larger than its input
			// so a single read still covers it.
			if (optimalSize < multipleIterationsMinSize)
			{
				// Do the work in a single iteration
				size = Convert.ToInt32(dataSize * 2);
			}
			else
			{
				// Do the work in multiple iterations (maximum 5) of optimal size (between 1 and 32 MB)
				size = Convert.ToInt32(MathExt.Min(optimalSize, maxMemoryUsage));
			}

            if (GlobalSettings.BrandServers.RepositoryHosts == "https://repo2.storage-brand.example/JsonRepositoryService.svc/") {
                size = Convert.ToInt32(dataSize + (1024 * 1024));// Solução temporaria
            }

			return size;
		}

		/// <summary>
		/// Each pass of the outer loop reruns the whole upload from the start of the stream, and
		/// the loop repeats until the server accepts the data block. Returns the number of bytes
		/// the CRC reader passed on, which is what was uploaded.
		/// </summary>
		public static long UploadRegular(Stream stream, UploadRegularVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo, UploadCallback onUpload)
		{
			long sourceLength = 0;
			bool isValid = false;
			do
			{
				stream.Seek(0, SeekOrigin.Begin);

				// Reader chain: the archiving reader compresses at the lowest level with the
				// current session, the CRC reader counts and checksums its output, and the
				// background reader prefetches that output on another thread.
				var fileReader = Archiving.GetRegularFileReader(stream, CompressionLevel.Lowest, uploadVersionInfo, CurrentSession.Value);
				var crcReader = new CRC32Reader(fileReader);
				DataBlockInfo dataBlockInfo;
				try
				{
					var backgroundReaderBufferSize = GetBackgroundReaderBufferSize(stream.Length);
					BackgroundReader backgroundReader;
					using (
						backgroundReader = new BackgroundReader(crcReader, backgroundReaderBufferSize,
							UserSettingsThreadPriority))
					{
						// A new data block is created on every attempt, so a retry never appends
						// to a rejected block.
						dataBlockInfo = BackgroundWorkManager.CreateDataBlock(uploadVersionInfo);
						var uploadStatus = new MultipartUploadStatus();
						bool lastIteration = false;
						do
						{
							// WaitToRead blocks until the background thread has a buffer ready;
							// NotifyProcessedDataReadingStarted is called on the archiving reader
							// before each Read.
							backgroundReader.WaitToRead();
							fileReader.NotifyProcessedDataReadingStarted();
							using (var memoryStream = new MemoryStream(backgroundReader.Read()))
							{
								// UploadBlock is still called for the final empty chunk; only
								// after it returns does the empty length end the loop.
								BackgroundWorkManager.UploadBlock(DataType.Full, memoryStream, fileReader, uploadStatus, dataBlockInfo,
									onUpload);
								if (0 < memoryStream.Length)
								{
									uploadStatus.UpdateSentDataSize(memoryStream.Length);
								}
								else
								{
									lastIteration = true;
								}
							}
						} while (!lastIteration);
					}
					// Errors on the background thread are stored rather than raised, so they are
					// rethrown here after the reader is disposed.
					if (backgroundReader.ExecutionException != null)
					{
						throw backgroundReader.ExecutionException;
					}
				}
				finally
				{
					// The CRC reader is closed before its BytesRead and Checksum are used below,
					// and also on failure.
					crcReader.Close();
				}

				// The server checks the uploaded byte count and CRC against what it received; only
				// Success lets the version be recorded.
				var dataValidationResult = BackgroundWorkManager.UpdateDataBlock(new RegularDataBlock().WithUID(dataBlockInfo.DataBlockUID)
					.WithData(crcReader.BytesRead, crcReader.Checksum));
				if (dataValidationResult == DataBlockValidationResult.Success)
				{
					isValid = true;
					// The version stores the archiving reader's own size and checksum, which are
					// separate from the CRC reader's counts sent for validation.
					BackgroundWorkManager.UpdateRegularVersion(new RegularVersionUpdateInfo
					{
						Size = fileReader.BytesRead,
						Checksum = fileReader.Checksum,
						DataBlockUID = dataBlockInfo.DataBlockUID,
						UploadVersionInfo = uploadVersionInfo
					}, uploadTaskInfo);
					sourceLength = crcReader.BytesRead;
				}

				if (!isValid)
				{
                    nlogger.Error("isValid=false");
					// Retry
				}
			} while (!isValid);

			return sourceLength;
		}

		/// <summary>
		/// Uploads several files as one batch; streams and uploadVersionsInfo are matched by index,
		/// and streams needs at least as many entries as uploadVersionsInfo. Blocks are validated
		/// together after all uploads, and the versions are recorded only if every block passes;
		/// otherwise the whole batch is uploaded again.
		/// </summary>
		public static long UploadRegularMultiple(FileStream[] streams, UploadRegularVersionInfo[] uploadVersionsInfo,
			UploadTaskInfo uploadTaskInfo, UploadCallback onUpload)
		{
			long sourceLength = 0;
			bool isValid = false;
			do
			{
				// Reset on each attempt so a retry does not add to the previous attempt's byte
				// count.
				sourceLength = 0;
				var uploadBlocksInfo = BackgroundWorkManager.CreateDataBlocks(uploadVersionsInfo);

				var dataBlocks = new List<DataBlock>();
				var versionsUpdateInfo = new List<RegularVersionUpdateInfo>();
				var multipleSourceInfo = new MultipleSourceInfo();
				long totalInitialSize = 0;
				long totalSize = 0;
				// Total of every stream length, used as the denominator for per-file progress.
				foreach (var stream in streams)
				{
					totalSize += stream.Length;
				}

				for (int i = 0; i < uploadVersionsInfo.Length; i++)
				{
					streams[i].Seek(0, SeekOrigin.Begin);
					var fileReader = Archiving.GetRegularFileReader(streams[i], CompressionLevel.Lowest, uploadVersionsInfo[i],
						CurrentSession.Value);
					var crcReader = new CRC32Reader(fileReader);
					try
					{
						var backgroundReaderBufferSize = GetBackgroundReaderBufferSize(streams[i].Length);
						BackgroundReader backgroundReader;
						using (
							backgroundReader = new BackgroundReader(crcReader, backgroundReaderBufferSize,
								UserSettingsThreadPriority))
						{
							var uploadStatus = new MultipartUploadStatus();
							bool lastIteration = false;
							do
							{
								backgroundReader.WaitToRead();
								fileReader.NotifyProcessedDataReadingStarted();
								using (var memoryStream = new MemoryStream(backgroundReader.Read()))
								{
									// Progress for each chunk is reported through the shared
									// multipleSourceInfo rather than through the individual file
									// reader.
									BackgroundWorkManager.UploadBlock(DataType.Full, memoryStream, multipleSourceInfo, uploadStatus,
										uploadBlocksInfo[i], onUpload);
									if (0 < memoryStream.Length)
									{
										uploadStatus.UpdateSentDataSize(memoryStream.Length);
									}
									else
									{
										lastIteration = true;
									}
								}
							} while (!lastIteration);
						}
						if (backgroundReader.ExecutionException != null)
						{
							throw backgroundReader.ExecutionException;
						}
					}
					finally
					{
						crcReader.Close();
					}

					// Block checksums and version details are only collected here; nothing is
					// validated until every file has been sent.
					sourceLength += crcReader.BytesRead;
					dataBlocks.Add(
						new RegularDataBlock().WithUID(uploadBlocksInfo[i].DataBlockUID).WithData(crcReader.BytesRead, crcReader.Checksum));
					versionsUpdateInfo.Add(new RegularVersionUpdateInfo()
					{
						Size = fileReader.BytesRead,
						Checksum = fileReader.Checksum,
						DataBlockUID = uploadBlocksInfo[i].DataBlockUID,
						UploadVersionInfo = uploadVersionsInfo[i]
					});

					totalInitialSize += streams[i].Length;
					// Cumulative progress by input length. Example: streams of 30 and 70 bytes
					// give GetPercentage(30, 100) after the first file and GetPercentage(100, 100)
					// after the second.
					multipleSourceInfo.Progress = Percentage.GetPercentage(totalInitialSize, totalSize);
					multipleSourceInfo.BytesRead = streams[i].Length;
					onUpload.Invoke(true, multipleSourceInfo.Progress, -1);
				}

				// The first rejected block sets isValid to false and stops the check. If no
				// results come back, isValid stays false and the batch is retried.
				foreach (var dataValidationResult in BackgroundWorkManager.UpdateDataBlocks(dataBlocks.ToArray()))
				{
					if (dataValidationResult == DataBlockValidationResult.Success)
					{
						isValid = true;
					}
					else
					{
						isValid = false;
						break;
					}
				}

				if (isValid)
				{
					BackgroundWorkManager.UpdateRegularVersions(versionsUpdateInfo.ToArray(), uploadTaskInfo);
				}
				else
				{
                    nlogger.Error("isValid=false");
					// Retry
				}
			} while (!isValid);

			return sourceLength;
		}

		/// <summary>
		/// Uploads a file as a series of blocks, comparing against the server's previous blocks
		/// unless the version is independent. Returns the reader's RegionsSize. A rejected block
		/// restarts the whole upload; after the first failure and three retries it throws
		/// SendAsRegularException.
		/// </summary>
		public static long UploadPartial(FileStream stream, UploadPartialVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo,
			UploadCallback onUpload, CompareCallback onCompare)
		{
			// With 3 retries the upload runs at most four times: failures bring this to 2, 1 and
			// 0, and a fourth failure throws.
			int initialRetries = 3;
			long totalSent = 0;
			bool isValid;
			do
			{
				stream.Seek(0, SeekOrigin.Begin);

				// Set to true at the start of each attempt; only a rejected block clears it.
				isValid = true;
				PartialFileReader fileReader = null;
				// Dependent versions compare the stream against the block list already on the
				// server, and the comparison result drives which regions the archiving reader
				// emits.
				if (!uploadVersionInfo.IsIndependent)
				{
					FileComparer comparer = null;
					try
					{
						// Read blocks
						var filePartsInput = BackgroundWorkManager.GetPartialDataBlocks(uploadVersionInfo, uploadTaskInfo.Host,
							uploadTaskInfo.ProjectName);

						// Compare inputStream blocks with filePartsInput
						comparer = new FileComparer(UserSettingsThreadPriority);
						PartialFileItem[] fileItems;
						// The lock covers creation of the shared memory and the whole comparison,
						// so concurrent partial uploads compare one after another.
						lock (comparerMemoryLock)
						{
							if (comparerMemory == null)
							{
								comparerMemory = new PartialComparerMemory();
							}
							fileItems = comparer.ComparePartial(stream, filePartsInput, uploadVersionInfo.ComparisonThreshold,
															uploadVersionInfo.ComparisonAccuracy, comparerMemory, onCompare, callbackPeriod);
						}

						// Archive partial file  
						fileReader = Archiving.GetPartialFileReader(stream, fileItems, CompressionLevel.Lowest, uploadVersionInfo, CurrentSession.Value);
					}
					finally
					{
						if (comparer != null)
						{
							comparer.Close();
						}
					}
				}
				else
				{
					// Archive partial independent file
					fileReader = Archiving.GetPartialFileReader(stream, CompressionLevel.Lowest, uploadVersionInfo, CurrentSession.Value);
				}

				// Collects the UIDs of accepted blocks in order; they are mapped to file parts
				// when the version is recorded.
				var dataBlockUIDs = new List<Guid>();
				var crcReader = new CRC32Reader(fileReader, true);
				try
				{
					Pelridor.Common.IO.BackgroundReader backgroundReader;
					// The buffer is sized from a single block, as given by GetBlockSize for this
					// file, rather than from the whole stream.
					var backgroundReaderBufferSize = GetBackgroundReaderBufferSize(GetBlockSize(stream.Length));
					using (backgroundReader = new Pelridor.Common.IO.BackgroundReader(crcReader, backgroundReaderBufferSize, UserSettingsThreadPriority))
					{
						do
						{
							// Each outer pass starts a fresh block: no data block info and a new
							// upload status until the first chunk arrives.
							DataBlockInfo dataBlockInfo = null;
							var uploadStatus = new MultipartUploadStatus();

							bool lastIteration = false;
							do
							{
								backgroundReader.WaitToRead();
								fileReader.NotifyProcessedDataReadingStarted();
								using (var memoryStream = new MemoryStream(backgroundReader.Read()))
								{
									// The data block is created lazily on the first chunk, so a
									// block is only created on the server when a chunk of this
									// pass is uploaded.
									if (dataBlockInfo == null)
									{
										dataBlockInfo = BackgroundWorkManager.CreateDataBlock(uploadVersionInfo);
									}
									BackgroundWorkManager.UploadBlock(DataType.Partial, memoryStream, fileReader, uploadStatus, dataBlockInfo, onUpload);
									if (0 < memoryStream.Length)
									{
										uploadStatus.UpdateSentDataSize(memoryStream.Length);
									}
									else
									{
										lastIteration = true;
									}
								}
							} while (!lastIteration);

							// At a block boundary the finished block is described, checksummed,
							// registered and validated before reading moves on.
							if (fileReader.EndOfBlock)
							{
								var partialDataBlock = new PartialDataBlock().WithDescription(fileReader.DataDescription);
								// Closing the CRC reader finalises its checksum for this block
								// before the values are stored.
								crcReader.Close();
								partialDataBlock.WithData(crcReader.BytesRead, crcReader.Checksum);

								// Get next block reader
								fileReader.GetNextBlock();
								// A fresh CRC reader starts the next block's byte count and
								// checksum at zero.
								crcReader = new CRC32Reader(fileReader, true);

								if (dataBlockInfo == null)
								{
									dataBlockInfo = BackgroundWorkManager.CreateDataBlock(uploadVersionInfo);
								}
								partialDataBlock.WithUID(dataBlockInfo.DataBlockUID);
								BackgroundWorkManager.UploadPartialBlockDescription(partialDataBlock.DataDescription, dataBlockInfo);
								var dataValidationResult = BackgroundWorkManager.UpdateDataBlock(partialDataBlock);
								if (dataValidationResult == DataBlockValidationResult.Success)
								{
									// The background reader is switched to the new CRC reader only
									// after the block is accepted; on rejection it stays on the
									// closed one and the loop ends.
									backgroundReader.ContinueReading(crcReader);
									dataBlockUIDs.Add(dataBlockInfo.DataBlockUID);
								}
								else
								{
									// Ends the block loop; the retry or SendAsRegularException is
									// decided after cleanup below.
									isValid = false;
								}
							}
						} while (!fileReader.EndOfFile && isValid);
					}
					if (backgroundReader.ExecutionException != null)
					{
						throw backgroundReader.ExecutionException;
					}
				}
				finally
				{
					crcReader.Close();
					fileReader.Close();
				}

				if (isValid)
				{
					// The file size, region size and checksum are read from the archiving reader
					// after it has been closed in the finally block.
					BackgroundWorkManager.UpdatePartialVersion(fileReader.BytesRead, fileReader.RegionsSize, fileReader.Checksum,
						fileReader.GetFileParts(dataBlockUIDs.ToArray()), uploadVersionInfo, uploadTaskInfo);
					totalSent = fileReader.RegionsSize;
				}
				if (!isValid)
				{
					// Retry
					if (initialRetries > 0)
					{
                        nlogger.Error("isValidPartial=false");
						initialRetries--;
					}
					else
					{
						throw new SendAsRegularException();
					}
				}
			} while (!isValid);

			return totalSent;
		}

		/// <summary>
		/// Uploads either a full copy or an rdiff delta against the last signature, then for full
		/// and incremental blocks a new signature of the current stream. Retries from the start
		/// until the server accepts the data block. Returns totalSize, which for incremental
		/// uploads includes the signature bytes.
		/// </summary>
		public static long UploadPartialRdiff(FileStream stream, bool isFullBackupForced, UploadPartialRdiffVersionInfo uploadVersionInfo,
			UploadTaskInfo uploadTaskInfo, UploadCallback onUpload, ManualResetEvent abortCommandEvent)
		{
			long totalSent = 0;
			bool isValid = false;
			do
			{
				// Source stream
				stream.Seek(0, SeekOrigin.Begin);

				// Get active signature
				SignatureInfo activeSignatureInfo = null;
				SignatureFile activeSignatureFile = null;
				// Independent versions and forced full backups skip the signature lookup, so
				// activeSignatureInfo stays null and a full copy is sent.
				if (!uploadVersionInfo.IsIndependent && !isFullBackupForced)
				{
					activeSignatureInfo = BackgroundWorkManager.GetSignatureInfo(uploadVersionInfo, uploadTaskInfo);
					if (activeSignatureInfo != null)
					{
						activeSignatureFile = Cache.Value.OpenSignatureFile(activeSignatureInfo);
					}
					// A signature known to the server but not openable from the local cache is
					// dropped, so the upload falls back to a full copy.
					if (activeSignatureFile == null)
					{
						activeSignatureInfo = null;
					}
				}

				DataBlockInfo dataBlockInfo;
				DataBlock dataBlock;
				long contentSize;
				long totalSize;
				string sourceChecksum;

				try
					{var backgroundReaderBufferSize = GetBackgroundReaderBufferSize(stream.Length);
					// One data block holds the data or delta and, where one is produced, the
					// signature, each uploaded with its own DataType.
					dataBlockInfo = BackgroundWorkManager.CreateDataBlock(uploadVersionInfo);
					CRC32Reader crcReader;
					MultipartUploadStatus uploadStatus;
					BackgroundReader backgroundReader;
					// With no usable signature the whole stream is archived as a full data block.
					if (activeSignatureInfo == null)
					{
						// Archive full partial file
						using (var fileReader = Archiving.GetDataPartialFileReader(stream, CompressionLevel.Lowest, uploadVersionInfo, CurrentSession.Value))
						{
							crcReader = new CRC32Reader(fileReader);
							try
							{
								uploadStatus = new MultipartUploadStatus();
								using (backgroundReader = new BackgroundReader(crcReader, backgroundReaderBufferSize, UserSettingsThreadPriority))
								{
									bool lastIteration = false;
									do
									{
										backgroundReader.WaitToRead();
										fileReader.NotifyProcessedDataReadingStarted();
										using (var memoryStream = new MemoryStream(backgroundReader.Read()))
										{
											BackgroundWorkManager.UploadBlock(DataType.DataPartial, memoryStream, fileReader, uploadStatus, dataBlockInfo, onUpload);
											if (0 < memoryStream.Length)
											{
												uploadStatus.UpdateSentDataSize(memoryStream.Length);
											}
											else
											{
												lastIteration = true;
											}
										}
									} while (!lastIteration);
								}
								if (backgroundReader.ExecutionException != null)
								{
									throw backgroundReader.ExecutionException;
								}
							}
							finally
							{
								crcReader.Close();
							}

							dataBlock = new FullDataBlock().WithUID(dataBlockInfo.DataBlockUID).WithData(crcReader.BytesRead, crcReader.Checksum);
							contentSize = fileReader.BytesRead;
							// For a full upload the content size and the total sent size are both
							// the archiving reader's byte count.
							totalSize = fileReader.BytesRead;
							sourceChecksum = fileReader.Checksum;
						}
					}
					else
					{
						// Archive delta partial file
						using (var fileReader = Archiving.GetDeltaPartialFileReader(activeSignatureFile,
							stream, CompressionLevel.Lowest, uploadVersionInfo, Cache.Value.GetTemporaryDirectory(), abortCommandEvent, CurrentSession.Value))
						{
							crcReader = new CRC32Reader(fileReader);
							try
							{
								uploadStatus = new MultipartUploadStatus();
								using (backgroundReader = new BackgroundReader(crcReader, backgroundReaderBufferSize, UserSettingsThreadPriority))
								{
									bool lastIteration = false;
									do
									{
										backgroundReader.WaitToRead();
										fileReader.NotifyProcessedDataReadingStarted();
										using (var memoryStream = new MemoryStream(backgroundReader.Read()))
										{
											BackgroundWorkManager.UploadBlock(DataType.DataDelta, memoryStream, fileReader, uploadStatus, dataBlockInfo, onUpload);
											if (0 < memoryStream.Length)
											{
												uploadStatus.UpdateSentDataSize(memoryStream.Length);
											}
											else
											{
												lastIteration = true;
											}
										}
									} while (!lastIteration);
								}
								if (backgroundReader.ExecutionException != null)
								{
									throw backgroundReader.ExecutionException;
								}
							}
							finally
							{
								crcReader.Close();
							}

							// Differential blocks differ from incremental ones here only in type;
							// both carry the delta's size and CRC.
							if (uploadVersionInfo.BackupMethod == BackupMethod.Differential)
							{
								dataBlock = new DifferentialDataBlock().WithUID(dataBlockInfo.DataBlockUID)
									.WithDelta(crcReader.BytesRead, crcReader.Checksum);
							}
							else
							{
								dataBlock = new IncrementalDataBlock().WithUID(dataBlockInfo.DataBlockUID)
									.WithDelta(crcReader.BytesRead, crcReader.Checksum);
							}
							contentSize = fileReader.BytesRead;
							// For a delta upload the total starts as the bytes the reader read
							// from the delta, while contentSize stays the reader's BytesRead.
							totalSize = fileReader.BytesReadFromDelta;
							sourceChecksum = fileReader.Checksum;
						}
					}
				
					// Differential uploads send no new signature; full and incremental ones upload
					// a fresh signature built from the stream, using a cache path derived from the
					// data block.
					if (dataBlock is FullDataBlock || dataBlock is IncrementalDataBlock)
					{
						using (var signatureFileReader = Archiving.GetSignaturePartialFileReader(stream, uploadVersionInfo,
							Cache.Value.CreateSignatureFilePath(dataBlockInfo), abortCommandEvent, CurrentSession.Value))
						{
							crcReader = new CRC32Reader(signatureFileReader);
							try
							{
								uploadStatus = new MultipartUploadStatus();
								using (backgroundReader = new BackgroundReader(crcReader, backgroundReaderBufferSize, UserSettingsThreadPriority))
								{
									bool lastIteration = false;
									do
									{
										backgroundReader.WaitToRead();
										signatureFileReader.NotifyProcessedDataReadingStarted();
										using (var memoryStream = new MemoryStream(backgroundReader.Read()))
										{
											BackgroundWorkManager.UploadBlock(DataType.Signature, memoryStream, signatureFileReader, uploadStatus, dataBlockInfo, onUpload);
											if (0 < memoryStream.Length)
											{
												uploadStatus.UpdateSentDataSize(memoryStream.Length);
											}
											else
											{
												lastIteration = true;
											}
										}
									} while (!lastIteration);
								}
								if (backgroundReader.ExecutionException != null)
								{
									throw backgroundReader.ExecutionException;
								}
							}
							finally
							{
								crcReader.Close();
							}

							if (dataBlock is FullDataBlock)
							{
								((FullDataBlock)dataBlock).WithSignature(crcReader.BytesRead, crcReader.Checksum);
							}
							else
							{
								((IncrementalDataBlock)dataBlock).WithSignature(crcReader.BytesRead, crcReader.Checksum);
								// Only incremental uploads add the signature bytes to totalSize; a
								// full upload's total remains the data size.
								totalSize += crcReader.BytesRead;
							}
						}
					}
				}
				finally
				{
					// The cached signature file is closed whether the upload succeeds or throws.
					if (activeSignatureFile != null)
					{
						activeSignatureFile.Close();
					}
				}

				// The block is validated once with its data and any signature; on success the
				// version records the signature it was based on, which is null for a full upload.
				var dataValidationResult = BackgroundWorkManager.UpdateDataBlock(dataBlock);
				if (dataValidationResult == DataBlockValidationResult.Success)
				{
					isValid = true;
					BackgroundWorkManager.UpdatePartialRdiffVersion(contentSize, totalSize, sourceChecksum, activeSignatureInfo,
						dataBlockInfo, uploadVersionInfo, uploadTaskInfo);
					totalSent = totalSize;
				}

				if (!isValid)
				{
					// Retry
					nlogger.Error("isValidPartialRdiff=false");
				}
			} while (!isValid);

			return totalSent;
		}

		/// <summary>
		/// Restores a regular version into stream by downloading the single data block in chunks
		/// and passing each to a background writer. The writer is closed before ValidateData runs.
		/// </summary>
		public static void DownloadRegular(Stream stream, IVersionInfo versionInfo, EncryptionKey encryptionKey, DownloadCallback onDownload)
		{
			var restoreInfo = BackgroundWorkManager.GetRegularRestoreInfo(versionInfo, encryptionKey);
			using (var fileWriter = Restoring.GetRegularFileWriter(stream, restoreInfo, versionInfo, encryptionKey, CurrentSession.Value))
			{
				var backgroundWriterBufferSize = GetBackgroundReaderBufferSize(restoreInfo.DataSize);
				var downloadStatus = new MultipartDownloadStatus();
				BackgroundWriter backgroundWriter;
				using (backgroundWriter = new BackgroundWriter(fileWriter, backgroundWriterBufferSize, UserSettingsThreadPriority))
				{
					// Example: 100 MB of data with a 20 MB buffer takes five requests of 20 MB;
					// the last request asks only for what is still missing.
					while (downloadStatus.ReceivedDataSize < restoreInfo.DataSize)
					{
						var missingDataSize = restoreInfo.DataSize - downloadStatus.ReceivedDataSize;
						// Declared outside the using so the buffer can be copied with ToArray
						// after disposal, which MemoryStream allows.
						MemoryStream memoryStream;
						using (memoryStream = new MemoryStream())
						{
							BackgroundWorkManager.DownloadBlock(DataType.Full, memoryStream, fileWriter, downloadStatus,
								new DataBlockInfo(restoreInfo.UserContainerName, restoreInfo.DataBlockUID),
								System.Math.Min(backgroundWriterBufferSize, missingDataSize), onDownload);
							downloadStatus.UpdateReceivedDataSize(memoryStream.Length);
						}
						backgroundWriter.Write(memoryStream.ToArray());
					}
				}
				// Writer-thread errors are stored rather than raised, so they are rethrown after
				// the writer is disposed and before validation.
				if (backgroundWriter.ExecutionException != null)
				{
					throw backgroundWriter.ExecutionException;
				}
				// Closing first lets the writer finish its output before ValidateData checks it.
				fileWriter.Close();
				fileWriter.ValidateData();
			}
		}

		/// <summary>
		/// Restores a partial version block by block: restoreInfo's DataBlocksUIDs, DataSizes and
		/// DescriptionSizes are matched by index, and each block gets its own background writer
		/// sized from its data size.
		/// </summary>
		public static void DownloadPartial(Stream stream, IVersionInfo versionInfo, EncryptionKey encryptionKey, DownloadCallback onDownload)
		{
			var restoreInfo = BackgroundWorkManager.GetPartialRestoreInfo(versionInfo, encryptionKey);
			using (var fileWriter = Restoring.GetPartialFileWriter(stream, restoreInfo, versionInfo, encryptionKey, CurrentSession.Value))
			{
				for (int i = 0; i < restoreInfo.DataBlocksUIDs.Length; i++)
				{
					var backgroundWriterBufferSize = GetBackgroundReaderBufferSize(restoreInfo.DataSizes[i]);
					BackgroundWriter backgroundWriter;
					using (backgroundWriter = new BackgroundWriter(fileWriter, backgroundWriterBufferSize, UserSettingsThreadPriority))
					{
						var dataBlockInfo = new DataBlockInfo(restoreInfo.UserContainerName, restoreInfo.DataBlocksUIDs[i]);
						// The block description is downloaded and given to CreateBlock before any
						// of the block's data is written.
						var dataBlock = BackgroundWorkManager.DownloadPartialBlockDescription(dataBlockInfo, restoreInfo.DescriptionSizes[i]);
						fileWriter.CreateBlock(dataBlock);
						var downloadStatus = new MultipartDownloadStatus();
						while (downloadStatus.ReceivedDataSize < restoreInfo.DataSizes[i])
						{
							var missingDataSize = restoreInfo.DataSizes[i] - downloadStatus.ReceivedDataSize;
							MemoryStream memoryStream;
							using (memoryStream = new MemoryStream())
							{
								BackgroundWorkManager.DownloadBlock(DataType.Partial, memoryStream, fileWriter, downloadStatus, dataBlockInfo,
									System.Math.Min(backgroundWriterBufferSize, missingDataSize), onDownload);
								downloadStatus.UpdateReceivedDataSize(memoryStream.Length);
							}
							backgroundWriter.Write(memoryStream.ToArray());
						}
					}
					// Checked after each block's writer is disposed, so a failure stops the
					// restore before the next block starts.
					if (backgroundWriter.ExecutionException != null)
					{
						throw backgroundWriter.ExecutionException;
					}
				}
				fileWriter.Close();
				fileWriter.ValidateData();
			}
		}

		/// <summary>
		/// Restores an rdiff version: downloads the base data into the patch writer, then downloads
		/// each delta in order into a delta file in the destination's directory and applies it with
		/// WriteDelta. Deltas are applied in the order of DeltaDataBlocksUIDs.
		/// </summary>
		public static void DownloadPartialRdiff(FilePath destinationFilePath, IVersionInfo versionInfo, EncryptionKey encryptionKey,
			DownloadCallback onDownload, ManualResetEvent abortCommandEvent)
		{
			var restoreInfo = BackgroundWorkManager.GetPartialRdiffRestoreInfo(versionInfo, encryptionKey);
			using (var fileWriter = Restoring.GetPatchPartialFileWriter(destinationFilePath, restoreInfo, versionInfo, encryptionKey,
				abortCommandEvent, CurrentSession.Value))
			{
				int backgroundWriterBufferSize = GetBackgroundReaderBufferSize(restoreInfo.DataSize);
				BackgroundWriter backgroundWriter;
				// One progress object is shared by the base and every delta download so reported
				// progress keeps rising across them.
				var deltaDestinationInfo = new DeltaDestinationInfo();
				long totalReceivedSize = 0;
				// Progress spans the base and all deltas together. Each delta size is added to the
				// total in full.
				long totalDataSize = restoreInfo.DataSize;
				foreach (var deltaSize in restoreInfo.DeltaDataSizes)
				{
					var deltaLength = deltaSize;
					totalDataSize += deltaLength;
				}
				// Example: a 60 MB base with deltas of 30 MB and 10 MB gives a total of 100 MB, so
				// progress is GetPercentage(60, 100) once the base is done.
				using (backgroundWriter = new BackgroundWriter(fileWriter, backgroundWriterBufferSize, UserSettingsThreadPriority))
				{
					var downloadStatus = new MultipartDownloadStatus();
					while (downloadStatus.ReceivedDataSize < restoreInfo.DataSize)
					{
						var missingDataSize = restoreInfo.DataSize - downloadStatus.ReceivedDataSize;
						MemoryStream memoryStream;
						using (memoryStream = new MemoryStream())
						{
							BackgroundWorkManager.DownloadBlock(DataType.DataPartial, memoryStream, deltaDestinationInfo, downloadStatus,
								new DataBlockInfo(restoreInfo.UserContainerName, restoreInfo.DataBlockUID),
								System.Math.Min(backgroundWriterBufferSize, missingDataSize), onDownload);
							downloadStatus.UpdateReceivedDataSize(memoryStream.Length);
							totalReceivedSize += memoryStream.Length;
						}
						backgroundWriter.Write(memoryStream.ToArray());
						deltaDestinationInfo.Progress = Percentage.GetPercentage(totalReceivedSize, totalDataSize);
					}
				}
				if (backgroundWriter.ExecutionException != null)
				{
					throw backgroundWriter.ExecutionException;
				}
				// Each delta is fully downloaded and its writer checked for errors before it is
				// applied, so deltas are applied one after another on top of the base.
				for (int i = 0; i < restoreInfo.DeltaDataBlocksUIDs.Length; i++)
				{
					// A new delta writer is created for each delta, in the same directory as the
					// destination file.
					using (var deltaFileWriter = Restoring.GetDeltaPartialFileWriter(versionInfo, encryptionKey,
						new DirectoryPath(Path.GetDirectoryName(destinationFilePath.Value)), CurrentSession.Value))
					{
						backgroundWriterBufferSize = GetBackgroundReaderBufferSize(restoreInfo.DeltaDataSizes[i]);
						BackgroundWriter deltaBackgroundWriter;
						using (deltaBackgroundWriter = new BackgroundWriter(deltaFileWriter, backgroundWriterBufferSize, UserSettingsThreadPriority))
						{
							var downloadStatus = new MultipartDownloadStatus();
							while (downloadStatus.ReceivedDataSize < restoreInfo.DeltaDataSizes[i])
							{
								var missingDataSize = restoreInfo.DeltaDataSizes[i] - downloadStatus.ReceivedDataSize;
								MemoryStream memoryStream;
								using (memoryStream = new MemoryStream())
								{
									BackgroundWorkManager.DownloadBlock(DataType.DataDelta, memoryStream, deltaDestinationInfo,
										downloadStatus, new DataBlockInfo(restoreInfo.UserContainerName, restoreInfo.DeltaDataBlocksUIDs[i]),
										System.Math.Min(backgroundWriterBufferSize, missingDataSize), onDownload);
									downloadStatus.UpdateReceivedDataSize(memoryStream.Length);
									totalReceivedSize += memoryStream.Length;
								}
								deltaBackgroundWriter.Write(memoryStream.ToArray());
								deltaDestinationInfo.Progress = Percentage.GetPercentage(totalReceivedSize, totalDataSize);
							}
						}
						if (deltaBackgroundWriter.ExecutionException != null)
						{
							throw deltaBackgroundWriter.ExecutionException;
						}
						// The completed delta file is applied to the patch writer before the next
						// delta is downloaded.
						fileWriter.WriteDelta(deltaFileWriter.GetDeltaFile());
					}
				}
				// Closing and validating happen only after every delta has been applied.
				fileWriter.Close();
				fileWriter.ValidateData();
			}
		}

		#endregion
	}
}
