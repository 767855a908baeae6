/*
 * Splits a source stream into known data blocks and the unmatched regions between them. The
 * constructor keeps the blocks with positive DataSize and fills the shared Headers table. Compare
 * then slides through the source and matches header bytes item by item against that table. It
 * confirms a full header with getBlockIndex and verifies the bytes that follow with
 * FilePartChecksumReader. Each match adds the block, and any gap before it, to the result, and
 * removeDataBlock retires the block so it cannot match twice.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Pelridor.Common.Math;
using Pelridor.Common.Threading;
using Pelridor.Common.Utils;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
	internal class PartialFileComparer
	{
		private Stream source;
		
		/// <summary>
		/// Blocks still to be found; matched or dropped blocks become null, which getBlockIndex and
		/// recalculateDataSize skip.
		/// </summary>
		private FilePartInput[] dataBlocks;
		private long sourceSize;
		
		private long bytesRead;
		
		private int headerSize;
		private int minDataSize;
		private int maxDataSize;
		private int headersCount;
		/// <summary>
		/// Failed verifications per block; a block is dropped once its count reaches
		/// comparisonAccuracy.
		/// </summary>
		private UInt16[] errors;
		
		private int comparisonThreshold;
		
		/// <summary>
		/// Because this is static, SetAbortedNotification reaches every instance, and constructing
		/// any comparer clears it for all of them.
		/// </summary>
		private static bool isAbortedNotification;
		
		private long regionsSize; // In Bytes
		
		private int comparisonAccuracy;
		
		private PartialComparerMemory mem;

		private void recalculateDataSize()
		{
			minDataSize = -1;
			maxDataSize = 0;
			
			foreach (FilePartInput dataBlock in dataBlocks)
			{
				if (dataBlock != null)
				{
					if (minDataSize == -1)
					{
						minDataSize = dataBlock.DataSize;
					}
					else if (dataBlock.DataSize < minDataSize)
					{
						minDataSize = dataBlock.DataSize;
					}
					
					if (maxDataSize < dataBlock.DataSize)
					{
						maxDataSize = dataBlock.DataSize;
					}
				}
			}
		}
		
		private void initialize()
		{
			headerSize = 0;
			headersCount = 0;
			
			foreach (FilePartInput dataBlock in dataBlocks)
			{
				if (headerSize < dataBlock.Header.Length)
				{
					headerSize = dataBlock.Header.Length;
				}
			}
			
			recalculateDataSize();
			
			// The count is the total number of elements, so the whole two-dimensional table is
			// cleared.
			Array.Clear(mem.Headers, 0, mem.MaxValue * mem.MaxHeaderSize / mem.HeaderItemSize);
			Array.Clear(mem.Buffer, 0, mem.BufferSize);
			
			int headerIndex;
			
			foreach (FilePartInput dataBlock in dataBlocks)
			{
				// Only blocks whose header has the longest length, headerSize, are entered in the
				// table and counted in headersCount.
				if (dataBlock.Header.Length == headerSize)
				{
					headerIndex = 0;
					
					while (headerIndex < headerSize)
					{
						// Each item is read as a UInt16 and counted in the column of its item
						// position; with HeaderItemSize 2, an 8-byte header adds one count in each
						// of columns 0 to 3.
						mem.Headers[BitConverter.ToUInt16(dataBlock.Header, headerIndex),
							headerIndex / mem.HeaderItemSize]++;
						
						headerIndex += mem.HeaderItemSize;
					}
					
					headersCount++;
				}
			}
			
			errors = new UInt16[dataBlocks.Length];
		}
		
		private int getBlockIndex(byte[] header)
		{
			int result = -1;
			int blockIndex = 0;
			
			foreach (FilePartInput dataBlock in dataBlocks)
			{
				if ((dataBlock != null) && ByteArray.Compare(header, dataBlock.Header))
				{
					result = blockIndex;
					break;
				}
				
				blockIndex++;
			}

			return result;
		}
		
		private void removeDataBlock(int dataBlockIndex)
		{
			FilePartInput dataBlock = dataBlocks[dataBlockIndex];
			int headerIndex;
			
			for (headerIndex = 0; headerIndex < mem.MaxHeaderSize;
				headerIndex += mem.HeaderItemSize)
			{
				// Undoes the counts that initialize added for this header, so its items no longer
				// keep a partial match alive.
				mem.Headers[BitConverter.ToUInt16(
					dataBlock.Header, headerIndex), Convert.ToInt32(headerIndex / mem.HeaderItemSize)]--;
			}
			
			dataBlocks[dataBlockIndex] = null;
			headersCount--;
			recalculateDataSize();
		}
		
		public PartialFileComparer(Stream source, FilePartInput[] dataBlocks,
			ComparisonThreshold comparisonThreshold, ComparisonAccuracyLevel comparisonAccuracy,
			PartialComparerMemory comparerMemory)
		{
			List<FilePartInput> partialFileInputList = new List<FilePartInput>();
			
			this.source = source;
			
			foreach (FilePartInput dataBlock in dataBlocks)
			{
				if (0 < dataBlock.DataSize)
				{
					partialFileInputList.Add(dataBlock);
				}
			}
			
			this.dataBlocks = partialFileInputList.ToArray();
		
			switch (comparisonThreshold)
			{
				case ComparisonThreshold.Normal:
					this.comparisonThreshold = Constants.NormalComparisonThreshold;
					break;
					
				case ComparisonThreshold.Lowest:
					this.comparisonThreshold = Constants.LowestComparisonThreshold;
					break;
					
				case ComparisonThreshold.Low:
					this.comparisonThreshold = Constants.LowComparisonThreshold;
					break;
					
				case ComparisonThreshold.High:
					this.comparisonThreshold = Constants.HighComparisonThreshold;
					break;
					
				default:
					this.comparisonThreshold = Constants.HighestComparisonThreshold;
					break;
			}
			
			switch (comparisonAccuracy)
			{
				case ComparisonAccuracyLevel.Normal:
					this.comparisonAccuracy = Constants.NormalComparisonAccuracy;
					break;
					
				case ComparisonAccuracyLevel.Low:
					this.comparisonAccuracy = Constants.LowComparisonAccuracy;
					break;
					
				default:
					this.comparisonAccuracy = Constants.HighComparisonAccuracy;
					break;
			}
			
			sourceSize = source.Length;
			
			bytesRead = 0;
			regionsSize = 0;
			
			mem = comparerMemory;
			
			initialize();

			isAbortedNotification = false;
		}
		
		public PartialFileItem[] Compare(ITaskState taskState)
		{
			List<PartialFileItem> resultingList = new List<PartialFileItem>();
			
			// bytesRead is the source offset of mem.Buffer[0]. offset is the next item to test and
			// processed is the start of the current candidate, both as indices into mem.Buffer.
			// bufferLength is the number of header bytes matched so far into buffer.
			bytesRead = 0; // In Bytes
			int offset = 0; // In items
			int processed = 0;
			int bufferBytesRead = 0;
			byte[] buffer = new byte[headerSize];
			int bufferLength = 0;
			long lastDataBlockPosition = 0;
			bool comparisonRestart = false;
			bool comparisonAborted = false;
			
			// Scanning stops when no headers remain, when fewer than headerSize plus minDataSize
			// bytes are left past bytesRead, or on abort or restart.
			while ((0 < headersCount) && (bytesRead <= (sourceSize - (headerSize + minDataSize))) &&
				(!comparisonAborted && !comparisonRestart))
			{
				if (offset <= bufferBytesRead - mem.HeaderItemSize)
				{
					if (bufferLength < headerSize)
					{
						// The item is kept only if some header has this value at the same item
						// position.
						if (0 < mem.Headers[BitConverter.ToUInt16(mem.Buffer, offset),
							bufferLength / mem.HeaderItemSize])
						{
							Buffer.BlockCopy(mem.Buffer, offset, buffer, bufferLength,
								mem.HeaderItemSize);
							bufferLength += mem.HeaderItemSize;
							offset += mem.HeaderItemSize;
						}
						else
						{
							bufferLength = 0;
							offset = ++processed;
							
							// If the unmatched bytes, meaning earlier regions plus everything
							// since the last matched block, exceed comparisonThreshold relative to
							// sourceSize, partial matching is abandoned.
							if (comparisonThreshold < Percentage.GetPercentage(bytesRead + offset - lastDataBlockPosition + regionsSize, sourceSize))
							{
								comparisonRestart = true;
							}
						}
					}
					else
					{
						int blockIndex = getBlockIndex(buffer);
						bool endOfDataBlock = false;
						
						if (blockIndex != -1)
						{
							// The data must fit inside the source; otherwise nothing is verified
							// and the block's error count is not raised.
							if (bytesRead + processed + dataBlocks[blockIndex].DataSize <= sourceSize)
							{
								source.Seek(bytesRead + processed + headerSize, SeekOrigin.Begin);
							
								FilePartChecksumReader partReader = new FilePartChecksumReader(
									source, true, dataBlocks[blockIndex].DataSize);
							
								byte[] dataBuffer = new byte[mem.BufferSize];
								int dataBytesRead;
							
								do
								{
									dataBytesRead = partReader.Read(dataBuffer, 0, mem.BufferSize);
								}
								while (0 < dataBytesRead);
							
								partReader.Close();
							
								// A match needs both the full DataSize read and an equal checksum,
								// and both values are readable only because the reader was closed
								// first.
								endOfDataBlock =
									partReader.BytesRead == dataBlocks[blockIndex].DataSize &&
									ByteArray.Compare(partReader.Checksum,
									dataBlocks[blockIndex].DataChecksum);
							
								if (endOfDataBlock)
								{
									if (lastDataBlockPosition < bytesRead + processed)
									{
										// The bytes between the previous match and this header
										// form an unmatched region; for example, a last match
										// ending at 400 and a header at 650 give region (400,
										// 250).
										resultingList.Add(new PartialFileRegion(
											lastDataBlockPosition, bytesRead + processed -
											lastDataBlockPosition));
										
										regionsSize += bytesRead + processed - lastDataBlockPosition;
									}
									
									resultingList.Add(dataBlocks[blockIndex]);
									// Jumps past the header and the data, and setting
									// bufferBytesRead to 0 makes the next pass refill mem.Buffer
									// from here with offset and processed reset to 0.
									bytesRead += processed + headerSize + dataBlocks[blockIndex].DataSize;
									lastDataBlockPosition = bytesRead;
								
									source.Seek(bytesRead, SeekOrigin.Begin);
									
									bufferLength = 0;
									bufferBytesRead = 0;
								
									removeDataBlock(blockIndex);
								}
								else
								{
									// Returns the stream to just after the data held in
									// mem.Buffer, so the next refill continues where the buffer
									// ended.
									source.Seek(bytesRead + bufferBytesRead, SeekOrigin.Begin);
									errors[blockIndex]++;
								}
							}
							
							if (!endOfDataBlock && comparisonAccuracy <= errors[blockIndex])
							{
								removeDataBlock(blockIndex);
							}
						}
						
						if (!endOfDataBlock)
						{
							bufferLength = 0;
							offset = ++processed;
						}
					}
				}
				else
				{
					int bytesDiscarded;
					
					if (bufferBytesRead != 0)
					{
						// Keeps the headerSize bytes before offset and anything after it, so a
						// header that straddles the refill can still match; for example,
						// bufferBytesRead 100, offset 100 and headerSize 8 move bytes 92 to 99 to
						// the front.
						bytesDiscarded = bufferBytesRead - offset + headerSize;
						
						if (0 < bytesDiscarded)
						{
							Buffer.BlockCopy(mem.Buffer, bufferBytesRead - bytesDiscarded, mem.Buffer, 0,
								bytesDiscarded);
						}
					}
					else
					{
						bytesDiscarded = 0;
					}
					
					// bytesRead advances by the bytes dropped, 92 in that example, so
					// mem.Buffer[0] again maps to bytesRead and the new offset of 8 lands on the
					// first fresh byte.
					bytesRead += bufferBytesRead - bytesDiscarded;
					bufferBytesRead = source.Read(mem.Buffer, bytesDiscarded, mem.BufferSize - bytesDiscarded);
					bufferBytesRead += bytesDiscarded;
					offset = bytesDiscarded;
					processed = 0;
				}

				// taskState is consulted only after SetAbortedNotification has been called.
				if (isAbortedNotification && taskState.IsAborted)
				{
					comparisonAborted = true;
				}
			}
			
			if (!comparisonAborted)
			{
				if (comparisonRestart)
				{
					// A restart discards every match and reports the whole source as one region.
					resultingList.Clear();
					resultingList.Add(new PartialFileRegion(0, sourceSize));
				}
				else if (lastDataBlockPosition < sourceSize)
				{
					resultingList.Add(new PartialFileRegion(lastDataBlockPosition,
						sourceSize - lastDataBlockPosition));
				}
			
				return resultingList.ToArray();
			}
			else
			{
				// An aborted comparison returns null rather than an empty array.
				return null;
			}
		}
		
		public int Progress
		{
			get
			{
				return Percentage.GetPercentage(bytesRead, sourceSize);
			}
		}

		public static void SetAbortedNotification()
		{
			isAbortedNotification = true;
		}
	}
}
