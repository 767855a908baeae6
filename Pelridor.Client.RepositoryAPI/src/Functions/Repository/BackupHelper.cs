  /*
   * Moves file data between a local stream and remote storage as regular (whole-file) or partial
   * (block-based) versions. Both upload methods rewind the stream, wrap an archiving reader in a
   * CRC32Reader and a BackgroundReader, send each chunk at the running sent offset, then register
   * the data block and version with RemoteRepository, restarting from the beginning while block
   * validation fails. Both download methods fetch restore info, pull chunks of at most the
   * computed buffer size into a BackgroundWriter, and close and validate the writer only after all
   * data arrived. GetBackgroundReaderBufferSize sets the chunk size for all four paths.
   */
  using System;
using System.Collections.Generic;
using System.IO;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net;
using Pelridor.Client.Net.FileProcessing;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Client.Net.Storage;
using Pelridor.Common.Compression;
using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Common.Utils;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
	{
	internal static class BackupHelper
		{
		/// <summary>
		/// Passed to FileComparer.ComparePartial as the period between compare callbacks.
		/// </summary>
		private static readonly int callbackPeriod =
			1000;

		private static readonly int optimalIterationCount =
			5;

		/// <summary>
		/// Together with optimalIterationCount this sets a threshold of five times SizeUnit.MB,
		/// below which the buffer is simply twice the data size.
		/// </summary>
		private static readonly int multipleIterationsMinSize =
			Convert.ToInt32( SizeUnit.MB );

		/// <summary>
		/// Upper bound on the buffer for large data; results are capped at 32 times SizeUnit.MB.
		/// </summary>
		private static readonly int maxMemoryUsage =
			Convert.ToInt32( 32 * SizeUnit.MB );

		/// <summary>
		/// Small data gets one oversized buffer; larger data is split into about five parts, capped
		/// at maxMemoryUsage. Example in MB: 2 gives 4; 100 gives 20; 500 gives 100, capped to 32.
		/// The small branch doubles a value below the threshold, so it fits in an int.
		/// </summary>
		public static int GetBackgroundReaderBufferSize(
			long dataSize )
			{
			if ( dataSize <
					BackupHelper.multipleIterationsMinSize *
					BackupHelper.optimalIterationCount )
				{
				return Convert.ToInt32( dataSize * 2 );
				}

			else
				{
				return ( int ) MathExt.Min(
					dataSize /
					BackupHelper.optimalIterationCount,
					BackupHelper.maxMemoryUsage );
				}
			}

		public static long UploadRegular(
			Stream stream,
			UploadRegularVersionInfo uploadVersionInfo,
			UploadTaskInfo uploadTaskInfo,
			UploadCallback onUpload,
			Session session )
			{
			// Holds the byte count seen by the checksum wrapper on the attempt that succeeds; it
			// stays 0 until then.
			long result = 0;
			bool isSuccess = false;

			// Each pass is a full attempt; the loop repeats only when UpdateDataBlock reports
			// anything other than Success, and an exception ends it.
			while ( isSuccess == false )
				{
				// Rewinding lets a retried attempt archive the stream from its first byte again.
				stream.Seek( 0, SeekOrigin.Begin );
				RegularFileReader reader = Archiving.GetRegularFileReader(
						stream,
						Pelridor.Common.Compression.CompressionLevel.Normal,
						uploadVersionInfo,
						session );

				CRC32Reader readerChecksum = new CRC32Reader(
					reader,
					false );

				DataBlockInfo dataBlockInfo;
				BackgroundReader backgroundReader;

				try
					{
					int bufferSize = GetBackgroundReaderBufferSize(
						stream.Length );
					using ( backgroundReader =
						new BackgroundReader(
							readerChecksum,
							bufferSize ) )
						{
						// The data block is created after the background reader starts, so every
						// retry registers a new block.
						dataBlockInfo =
							RemoteRepository.CreateDataBlock(
								uploadVersionInfo,
								session );

						MultipartUploadStatus uploadStatus =
							new MultipartUploadStatus();

						bool dataBlockSendStatus = false;
						// Each chunk is uploaded at the offset already sent; the first empty chunk
						// is still handed to UploadBlock and then ends the loop.
						do
							{
							backgroundReader.WaitToRead();
							using ( MemoryStream dataStream =
								new MemoryStream(
									backgroundReader.Read() ) )
								{
								RemoteStorage.UploadBlock(
									Pelridor.Common.DataDescription.DataType.Complete,
									dataStream,
									reader,
									uploadStatus.SentDataSize,
									dataBlockInfo,
									onUpload,
									session.StorageProperties,
									session );

								if ( dataStream.Length > 0 )
									{
									uploadStatus.UpdateSentDataSize(
										dataStream.Length );
									}

								else
									{
									dataBlockSendStatus = true;
									}
								}
							} while (
							dataBlockSendStatus == false );
						}

					// A failure in the background reading is stored rather than thrown, so it is
					// rethrown here after disposal to stop the attempt before any block is
					// registered.
					if ( backgroundReader.ExecutionException != null )
						{
						throw backgroundReader.ExecutionException;
						}
					}

				finally
					{
					// The wrapper is closed before its BytesRead and Checksum are read below.
					readerChecksum.Close();
					}

				// The data block records the wrapper's byte count and CRC, while the version
				// update below uses the reader's own BytesRead and Checksum.
				RegularDataBlock dataInfo =
					new RegularDataBlock().WithUID(
						dataBlockInfo.DataBlockUID ).WithData(
						readerChecksum.BytesRead,
						readerChecksum.Checksum );

				if ( RemoteRepository.UpdateDataBlock(
					dataInfo,
					session ) == DataBlockValidationResult.Success )
					{
					isSuccess = true;

					RegularVersionUpdateInfo updateInfo =
						new RegularVersionUpdateInfo();

					updateInfo.Size = reader.BytesRead;
					updateInfo.Checksum = reader.Checksum;
					updateInfo.DataBlockUID =
						dataBlockInfo.DataBlockUID;

					updateInfo.UploadVersionInfo =
						uploadVersionInfo;

					RemoteRepository
						.UpdateRegularVersion(
							updateInfo,
							uploadTaskInfo,
							null,
							session );

					result = readerChecksum.BytesRead;
					}
				}

			return result;
			}

		public static long UploadPartial(
			Stream stream,
			PartialComparerMemory comparerMemory,
			UploadPartialVersionInfo uploadVersionInfo,
			UploadTaskInfo uploadTaskInfo,
			UploadCallback onUpload,
			CompareCallback onCompare,
			Session session )
			{
			long result = 0;
			bool isSuccess;
			do
				{
				// Rewinding happens before comparison as well as archiving, since both read the
				// stream.
				stream.Seek( 0, SeekOrigin.Begin );
				isSuccess = true;

				PartialFileReader reader = null;
				// Dependent versions are compared against the partial blocks already in storage,
				// and that comparison shapes the reader; independent versions skip it.
				if ( uploadVersionInfo.IsIndependent == false )
					{
					FileComparer fileComparer = null;

					try
						{
						FilePartInput[] filePartInputs =
							RemoteStorage.GetPartialDataBlocks(
								uploadVersionInfo,
								uploadTaskInfo.Host,
								uploadTaskInfo.ProjectName,
								null,
								session.StorageProperties,
								session );

						fileComparer = new FileComparer();

						PartialFileItem[] partialFileItems =
							fileComparer.ComparePartial(
								stream,
								filePartInputs,
								uploadVersionInfo.ComparisonThreshold,
								uploadVersionInfo.ComparisonAccuracy,
								comparerMemory,
								onCompare,
								callbackPeriod );

						reader = Archiving.GetPartialFileReader(
							stream,
							partialFileItems,
							Pelridor.Common.Compression.CompressionLevel.Normal,
							uploadVersionInfo,
							session );
						}

					finally
						{
						// The comparer is closed even when fetching blocks or comparing throws.
						if ( fileComparer != null )
							{
							fileComparer.Close();
							}
						}
					}

				else
					{
					reader = Archiving.GetPartialFileReader(
						stream,
						Pelridor.Common.Compression.CompressionLevel.Normal,
						uploadVersionInfo,
						session );
					}

				// Collects the UIDs of validated blocks in order; it is rebuilt on each retry and
				// later passed to GetFileParts.
				List<Guid> uploadedDataBlockUIDs =
					new List<Guid>();

				CRC32Reader readerChecksum = new CRC32Reader(
					reader,
					true );

				try
					{
					// The buffer is sized from the partial block size for this stream length
					// rather than the whole length.
					int bufferSize = GetBackgroundReaderBufferSize(
						PartialFileParams.GetBlockSize( stream.Length ) );

					BackgroundReader backgroundReader;
					using ( backgroundReader =
						new BackgroundReader(
							readerChecksum,
							bufferSize ) )
						{
						// The outer loop handles one partial block per pass; the inner loop sends
						// its chunks.
						do
							{
							DataBlockInfo dataBlockInfo = null;
							MultipartUploadStatus uploadStatus =
								new MultipartUploadStatus();

							bool dataBlockSendStatus = false;
							do
								{
								backgroundReader.WaitToRead();
								using ( MemoryStream dataStream =
									new MemoryStream(
										backgroundReader.Read() ) )
									{
									// Each block's data block is created only when its first chunk
									// arrives, so blocks with no chunk read create none here.
									if ( dataBlockInfo == null )
										{
										dataBlockInfo =
											RemoteRepository
												.CreateDataBlock(
													uploadVersionInfo,
													session );
										}

									RemoteStorage.UploadBlock(
										Pelridor.Common.DataDescription.DataType.Partial,
										dataStream,
										reader,
										uploadStatus.SentDataSize,
										dataBlockInfo,
										onUpload,
										session.StorageProperties,
										session );

									if ( dataStream.Length > 0 )
										{
										uploadStatus.UpdateSentDataSize(
											dataStream.Length );
										}

									else
										{
										dataBlockSendStatus = true;
										}
									}
								} while (
								dataBlockSendStatus == false );

							// At a block boundary the finished wrapper's size and CRC go into the
							// block description, the reader moves on, and a fresh CRC32Reader
							// starts the next block.
							if ( reader.EndOfBlock == true )
								{
								PartialDataBlock dataInfo =
									new PartialDataBlock().WithDescription(
										reader.DataDescription );

								readerChecksum.Close();

								dataInfo.WithData(
									readerChecksum.BytesRead,
									readerChecksum.Checksum );

								reader.GetNextBlock();

								readerChecksum =
									new CRC32Reader(
										reader,
										true );

								if ( dataBlockInfo == null )
									{
									dataBlockInfo =
										RemoteRepository.CreateDataBlock(
											uploadVersionInfo,
											session );
									}

								dataInfo.WithUID(
									dataBlockInfo.DataBlockUID );

								RemoteStorage.UploadPartialBlockDescription(
									dataInfo.DataDescription,
									dataBlockInfo,
									session.StorageProperties,
									session );

								if ( RemoteRepository.UpdateDataBlock(
									dataInfo,
									session ) ==
									DataBlockValidationResult.Success )
									{
									// The background reader switches to the new wrapper only after
									// validation succeeds; on failure the attempt ends and the
									// whole upload restarts from the rewind.
									backgroundReader.ContinueReading( readerChecksum );
									uploadedDataBlockUIDs.Add(
										dataBlockInfo.DataBlockUID );
									}

								else
									{
									isSuccess = false;
									}
								}
							} while (
							reader.EndOfFile == false &&
							isSuccess != false );
						}

					if ( backgroundReader.ExecutionException != null )
						{
						throw backgroundReader.ExecutionException;
						}
					}

				finally
					{
					// Closes whichever wrapper is current and the reader, on success, failure or
					// exception; the reader's totals are still read afterwards.
					readerChecksum.Close();
					reader.Close();
					}

				if ( isSuccess == true )
					{
					RemoteRepository.UpdatePartialVersion(
						reader.BytesRead,
						reader.RegionsSize,
						reader.Checksum,
						reader.GetFileParts(
							uploadedDataBlockUIDs.ToArray() ),
						uploadVersionInfo,
						uploadTaskInfo,
						null,
						session );

					// The returned value is the reader's RegionsSize, not the number of bytes
					// read.
					result = reader.RegionsSize;
					}
				} while ( isSuccess == false );

			return result;
			}

		public static void DownloadRegular(
			Stream stream,
			IVersionInfo versionInfo,
			Pelridor.Common.Cryptography.EncryptionKey encryptionKey,
			DownloadCallback onDownload,
			Session session )
			{
			RegularRestoreInfo restoreInfo =
				RemoteRepository.GetRegularRestoreInfo(
					versionInfo,
					encryptionKey,
					session );

			using ( RegularFileWriter writer =
				Restoring.GetRegularFileWriter(
					stream,
					restoreInfo,
					versionInfo,
					encryptionKey,
					session ) )
				{
				int bufferSize = GetBackgroundReaderBufferSize(
						restoreInfo.DataSize );

				MultipartDownloadStatus downloadStatus =
					new MultipartDownloadStatus();

				BackgroundWriter backgroundWriter;
				using ( backgroundWriter =
					new BackgroundWriter(
						writer,
						bufferSize ) )
					{
					// Chunks are requested at the received offset until DataSize is reached; a
					// short chunk simply leaves more to request. With DataSize 0 nothing is
					// downloaded. Example: 12 MB gives a 2.4 MB buffer and five requests.
					while ( downloadStatus.ReceivedDataSize <
						restoreInfo.DataSize )
						{
						long dataSizeToReceive =
							restoreInfo.DataSize -
							downloadStatus.ReceivedDataSize;

						MemoryStream dataStream;
						using ( dataStream =
							new MemoryStream() )
							{
							RemoteStorage.DownloadBlock(
								Pelridor.Common.DataDescription.DataType.Complete,
								dataStream,
								writer,
								downloadStatus.ReceivedDataSize,
								new DataBlockInfo(
									restoreInfo.UserContainerName,
									restoreInfo.DataBlockUID ),
								Math.Min(
									bufferSize,
									dataSizeToReceive ),
								onDownload,
								session.StorageProperties,
								session );

							downloadStatus.UpdateReceivedDataSize(
								dataStream.Length );
							}

						// ToArray still works after the MemoryStream is disposed, so the received
						// bytes are copied out here.
						backgroundWriter.Write(
							dataStream.ToArray() );
						}
					}

				// Errors from the background writing are rethrown only after the writer has been
				// disposed.
				if ( backgroundWriter.ExecutionException != null )
					{
					throw backgroundWriter.ExecutionException;
					}

				// Closing comes before validation so the writer has all data before ValidateData
				// checks it.
				writer.Close();
				writer.ValidateData();
				}
			}

		public static void DownloadPartial(
			Stream stream,
			IVersionInfo versionInfo,
			Pelridor.Common.Cryptography.EncryptionKey encryptionKey,
			DownloadCallback onDownload,
			Session session )
			{
			PartialRestoreInfo restoreInfo =
				RemoteRepository.GetPartialRestoreInfo(
					versionInfo,
					encryptionKey,
					session );

			using ( PartialFileWriter writer =
				Restoring.GetPartialFileWriter(
					stream,
					restoreInfo,
					versionInfo,
					encryptionKey,
					session ) )
				{
				// DataBlocksUIDs, DataSizes and DescriptionSizes are indexed together, one entry
				// per block. With no blocks the writer is only closed and validated.
				for ( int i = 0; i < restoreInfo.DataBlocksUIDs.Length; ++i )
					{
					int bufferSize = GetBackgroundReaderBufferSize(
						restoreInfo.DataSizes[i] );

					BackgroundWriter backgroundWriter;
					// Each block gets its own BackgroundWriter, disposed before the next block's
					// description reaches the writer.
					using ( backgroundWriter =
						new BackgroundWriter(
							writer,
							bufferSize ) )
						{
						DataBlockInfo dataBlockInfo =
							new DataBlockInfo(
								restoreInfo.UserContainerName,
								restoreInfo.DataBlocksUIDs[i] );

						Pelridor.Common.DataDescription.PartialDataDescription description =
							RemoteStorage.DownloadPartialBlockDescription(
								dataBlockInfo,
								restoreInfo.DescriptionSizes[i],
								session.StorageProperties,
								session );

						// The block's description is applied to the writer before any of its data
						// is downloaded.
						writer.CreateBlock(
							description );

						MultipartDownloadStatus downloadStatus =
							new MultipartDownloadStatus();

						while ( downloadStatus.ReceivedDataSize <
							restoreInfo.DataSizes[i] )
							{
							long dataSizeToReceive =
								restoreInfo.DataSizes[i] -
								downloadStatus.ReceivedDataSize;

							MemoryStream dataStream;
							using ( dataStream =
								new MemoryStream() )
								{
								RemoteStorage.DownloadBlock(
									Pelridor.Common.DataDescription.DataType.Partial,
									dataStream,
									writer,
									downloadStatus.ReceivedDataSize,
									dataBlockInfo,
									Math.Min(
										bufferSize,
										dataSizeToReceive ),
									onDownload,
									session.StorageProperties,
									session );

								downloadStatus.UpdateReceivedDataSize(
									dataStream.Length );
								}

							backgroundWriter.Write(
								dataStream.ToArray() );
							}
						}

					// Checked once per block, so a failure in one block's background writing stops
					// before the next block is downloaded.
					if ( backgroundWriter.ExecutionException != null )
						{
						throw backgroundWriter.ExecutionException;
						}
					}

				writer.Close();
				writer.ValidateData();
				}
			}
		}
	}
