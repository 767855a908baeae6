/*
 * Reads a source stream from start to end through one read-mode checksum stream, discarding bytes
 * outside the given regions and cutting each region into blocks. Each block is a header part sized
 * by headerSize and a data part sized by maxBlockSize minus headerSize, both produced by
 * FilePartReader with the chosen compression and cipher. Read returns only data-part output and
 * stops at each block end; the caller then takes DataDescription and calls GetNextBlock, which
 * queues a FilePartOutput and lets reading resume. Dispose captures the file checksum and swaps
 * each region in the item list for its queued outputs, after which GetFileParts assigns new block
 * UIDs.
 */
namespace Pelridor.Client.FileSystem
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using Pelridor;
    using Pelridor.Properties;
    using Pelridor.Common.Compression;
    using Pelridor.Common.Cryptography;

    public class PartialFileReader : Pelridor.Common.IO.TransformationReader, Pelridor.Common.IO.ISourceInfo
    {
        #region Fields (31)

        private CompressionMethod compressionMethod;
        private CompressionLevel compressionLevel;
        private Cipher cipher;
        private int headerSize;
        /// <summary>
        /// Largest size given to a data part's FilePartReader: maxBlockSize minus headerSize, e.g.
        /// 65536 - 1024 = 64512.
        /// </summary>
        private int maxDataSize;
        /// <summary>
        /// Sum of all region lengths; the denominator for Progress and for processed-data progress.
        /// </summary>
        private long regionsSize;
        private PartialFileRegion[] fileRegions;
        private List<PartialFileItem> fileItems;
        /// <summary>
        /// Index of currentRegion in fileRegions. It only moves forward, and it stays on the last
        /// region once every region is done.
        /// </summary>
        private Int32 regionIndex;
        /// <summary>
        /// Absolute position reached in source, advanced both by skipped gap bytes and by the
        /// source bytes each FilePartReader consumes.
        /// </summary>
        private long sourceOffset;
        private long sourceLength;

        private FileChecksumStream checksumStream;
        private FilePartReader filePartReader;
        /// <summary>
        /// True when the next step inside a region must start a new block with its header part; it
        /// is set back to true when a data part closes.
        /// </summary>
        private Boolean isHeaderPart;

        /// <summary>
        /// Scratch buffer for both skipped bytes and FilePartReader output. _buffer points to it
        /// while processed data awaits the caller, so it is overwritten only after _buffer is
        /// drained.
        /// </summary>
        private byte[] dataSource;

        private byte[] _buffer;
        private Int32 _bufferPosition;
        private Int32 _bufferSize;
        /// <summary>
        /// Region bytes consumed since the last chunk was fully handed to the caller. They are
        /// moved into bytesReadFromRegions and bytesReadFromSource only once that chunk is drained,
        /// so progress trails delivered output.
        /// </summary>
        private long _bytesReadFromRegions;
        private long bytesReadFromSource;
        private long bytesReadFromRegions;
        /// <summary>
        /// Value of prevBytesReadFromRegions before the latest NotifyProcessedDataReadingStarted
        /// call, used as the base of processed-data progress. prevBytesReadFromRegions holds the
        /// latest mark, and sourceDataSize holds the region bytes between the last two marks.
        /// </summary>
        private long _prevBytesReadFromRegions;
        private long prevBytesReadFromRegions;
        private long sourceDataSize;

        private byte[] checksum;
        private PartialFileRegion currentRegion;

        /// <summary>
        /// Number of blocks started in each region, counted as each header part begins. Dispose
        /// uses it to know how many queued outputs replace that region.
        /// </summary>
        private PartialFileRegionBlocks regionBlocks;
        /// <summary>
        /// Finished blocks queued by GetNextBlock, in the order they were produced across all
        /// regions.
        /// </summary>
        private Queue<FilePartOutput> outputBlocks;
        /// <summary>
        /// Set when a block's header and data parts are complete. While it is set, Read yields
        /// nothing more until GetNextBlock clears it.
        /// </summary>
        private Boolean endOfBlock;
        private Pelridor.Common.DataDescription.PartialDataDescription dataDescription;

        /// <summary>
        /// Set when Read runs out of source without being at a block end.
        /// </summary>
        private Boolean endOfFile;

        #endregion Fields

        #region Constructors and Destructors (2)

        private PartialFileReader()
        {
        }

        public PartialFileReader(Stream source, CompressionMethod compressionMethod, CompressionLevel compressionLevel, EncryptionKey encryptionKey, Byte[] keySalt, Int32 headerSize, Int32 maxBlockSize, PartialFileItem[] fileItems)
        {
            // The source is rewound before any argument check, so even a failing constructor
            // leaves it at position 0.
            source.Seek(0, SeekOrigin.Begin);

            // headerSize must lie strictly between 0 and maxBlockSize so that maxDataSize is
            // positive. For example, a headerSize equal to maxBlockSize throws the out-of-range
            // error below.
            if ((0 < headerSize) && (headerSize < maxBlockSize))
            {
                if (!PartialFileReader.validateHeaderSize(headerSize))
                {
                    throw new PelridorArgumentException(GlobalResources.InvalidHeaderSize);
                }

                if (fileItems != null)
                {
                    if (0 < fileItems.Length)
                    {
                        long regionsSize = 0;
                        List<PartialFileRegion> fileRegions = new List<PartialFileRegion>();

                        this.compressionMethod = compressionMethod;
                        this.compressionLevel = compressionLevel;
                        this.headerSize = headerSize;
                        maxDataSize = maxBlockSize - headerSize;
                        sourceLength = source.Length;

                        regionBlocks = new PartialFileRegionBlocks();

                        // Only PartialFileRegion items are read. Other item types stay in
                        // fileItems untouched and reappear in GetFileParts.
                        foreach (PartialFileItem fileItem in fileItems)
                        {
                            if (fileItem is PartialFileRegion)
                            {
                                PartialFileRegion fileRegion = (PartialFileRegion)fileItem;

                                // A region must end within the source: offset 900 with length 200
                                // in a 1000-byte source throws.
                                if (fileRegion.Offset + fileRegion.Length <= sourceLength)
                                {
                                    regionsSize += fileRegion.Length;
                                }
                                else
                                {
                                    throw new PelridorArgumentException(GlobalResources.FileItemsValueError);
                                }

                                fileRegions.Add(fileRegion);
                                // Dictionary.Add throws on a duplicate key, so listing the same
                                // region object twice fails here.
                                regionBlocks.Add(fileRegion, 0);
                            }
                        }

                        // At least one region is required, even when fileItems holds other items.
                        if (0 < fileRegions.Count)
                        {
                            this.fileRegions = fileRegions.ToArray();
                            this.fileItems = new List<PartialFileItem>(fileItems);

                            regionIndex = 0;

                            bytesReadFromRegions = 0;
                            this.regionsSize = regionsSize;
                            _prevBytesReadFromRegions = 0;
                            prevBytesReadFromRegions = 0;
                            sourceDataSize = 0;

                            sourceOffset = 0;

                            cipher = Cipher.Create(encryptionKey, keySalt);

                            // All source bytes, including gaps between regions, pass through this
                            // single checksum stream, so Checksum covers the whole file.
                            checksumStream = new FileChecksumStream(new Pelridor.Common.IO.TransparentStream(source, true), CryptoStreamMode.Read);
                            filePartReader = null;
                            isHeaderPart = true;
                            dataSource = new byte[Constants.BufferSize];

                            _buffer = null;
                            _bytesReadFromRegions = 0;
                            bytesReadFromSource = 0;
                            checksum = null;
                            currentRegion = this.fileRegions[regionIndex];
                            outputBlocks = new Queue<FilePartOutput>();
                            endOfBlock = false;
                            dataDescription = null;

                            endOfFile = false;
                        }
                        else
                        {
                            throw new PelridorArgumentException(GlobalResources.FileItemsValueError);
                        }
                    }
                    else
                    {
                        throw new PelridorArgumentException(GlobalResources.FileItemsValueError);
                    }
                }
                else
                {
                    throw new PelridorArgumentException(GlobalResources.FileItemsValueError);
                }
            }
            else
            {
                throw new PelridorArgumentOutOfRangeException(GlobalResources.HeaderSizeOutOfRangeError);
            }
        }

        #endregion Constructors and Destructors

        #region Properties (8)

        public Int32 Progress
        {
            get
            {
                // Counts only region bytes whose processed output the caller has fully drained;
                // skipped gap bytes do not count.
                return Pelridor.Common.Math.Percentage.GetPercentage(bytesReadFromRegions, regionsSize);
            }
        }

        public long RegionsSize
        {
            get
            {
                return regionsSize;
            }
        }

        public Boolean EndOfBlock
        {
            get
            {
                return endOfBlock;
            }
        }

        public Pelridor.Common.DataDescription.PartialDataDescription DataDescription
        {
            get
            {
                // Available only between a block end and GetNextBlock. Read fills in PartSize and
                // PartChecksum as the block closes.
                if (endOfBlock)
                {
                    return dataDescription;
                }
                else
                {
                    throw new PelridorInvalidOperationException(GlobalResources.CurrentDataBlockReadingUnfinishedError);
                }
            }
        }

        public Boolean EndOfFile
        {
            get
            {
                return endOfFile;
            }
        }

        public long BytesRead
        {
            get
            {
                // BytesRead and Checksum work only after Dispose, which clears checksumStream;
                // before that, both throw.
                if (checksumStream == null)
                {
                    return bytesReadFromSource;
                }

                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }

        public String Checksum
        {
            get
            {
                if (checksumStream == null)
                {
                    return Pelridor.Common.Conversion.HexConverter.GetHexString(checksum);
                }

                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }

        public static Int32 MaxHeaderSize
        {
            get
            {
                return Constants.MaxHeaderSize;
            }
        }

        #endregion Properties

        #region Methods (7)

        // Public Methods (7) 

        public FilePartOutput[] GetFileParts(Guid[] newDataBlocksUIDs)
        {
            // Runs after Dispose has replaced each region in fileItems with its block outputs.
            // Inputs are carried over with their output header, and each FilePartOutput takes the
            // next UID from newDataBlocksUIDs in list order.
            if (checksumStream == null)
            {
                List<FilePartOutput> fileParts = new List<FilePartOutput>();
                Int32 dataBlockIndex = 0;

                for (Int32 i = 0; i < fileItems.Count; i++)
                {
                    if (fileItems[i] is FilePartInput)
                    {
                        FilePartInput filePart = (FilePartInput)fileItems[i];

                        fileParts.Add(new FilePartOutput(filePart.DataBlockUID, filePart.OutputHeader, filePart.DataSize, filePart.DataChecksum));
                    }
                    else if (fileItems[i] is FilePartOutput)
                    {
                        FilePartOutput filePart = (FilePartOutput)fileItems[i];

                        // The UID count must equal the number of FilePartOutput items exactly.
                        // With two outputs, one UID throws here on the second output, and three
                        // UIDs throw after the loop.
                        if (dataBlockIndex < newDataBlocksUIDs.Length)
                        {
                            fileParts.Add(new FilePartOutput(newDataBlocksUIDs[dataBlockIndex], filePart.Header, filePart.DataSize, filePart.DataChecksum));
                        }
                        else
                        {
                            throw new PelridorArgumentException(GlobalResources.NewDataBlocksUIDsInconsistencyError);
                        }

                        dataBlockIndex++;
                    }
                    else
                    {
                        // Any other item type, such as a region still in the list, throws.
                        throw new PelridorInvalidOperationException(GlobalResources.UnexpectedTypeOnFileItemsListError);
                    }
                }

                if (dataBlockIndex < newDataBlocksUIDs.Length)
                {
                    throw new PelridorArgumentException(GlobalResources.NewDataBlocksUIDsInconsistencyError);
                }

                return fileParts.ToArray();
            }

            throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
        }

        /// <summary>
        /// Call when a block's processed output starts being read. It keeps the count before the
        /// previous mark as the base and takes the region bytes read since the previous mark as
        /// that block's source size.
        /// </summary>
        public void NotifyProcessedDataReadingStarted()
        {
            _prevBytesReadFromRegions = prevBytesReadFromRegions;
            // E.g. marks at 4000 and then 9000 region bytes give sourceDataSize 4000 with base 0,
            // then 5000 with base 4000.
            sourceDataSize = bytesReadFromRegions - prevBytesReadFromRegions;
            prevBytesReadFromRegions = bytesReadFromRegions;
        }

        public Int32 GetProcessedDataReadingProgress(long processedBytesRead, long processedDataSize)
        {
            if (0 < processedDataSize)
            {
                // Maps processed progress onto source bytes. For example, 500 of 1000 processed
                // bytes with sourceDataSize 4000 gives 2000, so with base 4000 and regionsSize
                // 10000 the result is the percentage of 6000 in 10000.
                long dataSize = Convert.ToInt64(((double)processedBytesRead / processedDataSize) * sourceDataSize);

                return Pelridor.Common.Math.Percentage.GetPercentage(_prevBytesReadFromRegions + dataSize, regionsSize);
            }
            else
            {
                // With no processed size known, falls back to plain region progress.
                return Progress;
            }
        }

        /// <returns>read bytes</returns>
        public override Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
        {
            Int32 bytesRead = 0;

            Boolean finish = false;

            // Fills the caller's buffer until count is met or nothing more can be given now. A
            // return below count means a block end (EndOfBlock) or the end of the source
            // (EndOfFile); once a block has ended, further calls return 0 until GetNextBlock.
            while (bytesRead < count && !finish)
            {
                // Produces the next chunk only when the previous one is drained and no block end
                // is pending. Each pass either skips gap bytes, reads a header part, or reads one
                // chunk of a data part.
                while (sourceOffset < sourceLength && _buffer == null && !endOfBlock)
                {
                    // Regions are visited in array order, so they must be sorted by offset and
                    // must not overlap. A current region lying wholly behind sourceOffset is
                    // treated as a gap.
                    if (sourceOffset < currentRegion.Offset || currentRegion.Offset + currentRegion.Length <= sourceOffset)
                    {
                        long left;

                        // Before the region, skip up to its start; after it (only once the last
                        // region is done), skip to the end of the source. E.g. for a 1000-byte
                        // source with region 200+300: skip 200 bytes, read the region, then skip
                        // 500.
                        if (sourceOffset < currentRegion.Offset)
                        {
                            left = currentRegion.Offset - sourceOffset;
                        }
                        else
                        {
                            left = sourceLength - sourceOffset;
                        }

                        Int32 length = Pelridor.Common.Math.MathExt.Min(left, Constants.BufferSize);

                        // Gap bytes are read only to feed the checksum and are then discarded.
                        // They count toward bytesReadFromSource but not toward region progress.
                        Int32 read = checksumStream.Read(dataSource, 0, length);
                        sourceOffset += read;
                        bytesReadFromSource += read;
                    }
                    else
                    {
                        // Bytes left in the current region from sourceOffset; e.g. region 200+300
                        // at offset 350 leaves 150.
                        long left = currentRegion.Offset - sourceOffset + currentRegion.Length;

                        long regionBytesRead = 0;

                        if (isHeaderPart)
                        {
                            // Each header part gets its own FilePartReader, sized by the smaller
                            // of headerSize and what is left. Only the output of a single
                            // BufferSize read is kept, and it becomes the block's header instead
                            // of being returned.
                            using (FilePartReader reader = new FilePartReader(checksumStream, compressionMethod, compressionLevel, cipher, true, Pelridor.Common.Math.MathExt.Min(left, headerSize)))
                            {
                                // Counted here so that a block is counted once, even if it ends
                                // right after its header.
                                regionBlocks[fileRegions[regionIndex]]++;

                                regionBytesRead = reader.BytesRead;

                                Int32 readFromSource = reader.Read(dataSource, 0, Constants.BufferSize);

                                regionBytesRead = reader.BytesRead - regionBytesRead;

                                dataDescription = new Pelridor.Common.DataDescription.PartialDataDescription();
                                dataDescription.Header = new Byte[readFromSource];

                                Buffer.BlockCopy(dataSource, 0, dataDescription.Header, 0, readFromSource);
                            }

                            // If the header consumed the rest of the region, the block ends with
                            // an empty data part.
                            if (left - regionBytesRead <= 0)
                            {
                                dataDescription.PartSize = 0;
                                dataDescription.PartChecksum = null;

                                endOfBlock = true;
                            }
                            else
                            {
                                isHeaderPart = false;
                            }
                        }
                        else
                        {
                            if (filePartReader == null)
                            {
                                // One data-part reader lives across several Read calls until its
                                // block ends. It is sized by the smaller of maxDataSize and what
                                // remains of the region.
                                filePartReader = new FilePartReader(checksumStream, compressionMethod, compressionLevel, cipher, true, Pelridor.Common.Math.MathExt.Min(left, maxDataSize));
                            }

                            regionBytesRead = filePartReader.BytesRead;

                            Int32 readFromSource = filePartReader.Read(dataSource, 0, Constants.BufferSize);

                            regionBytesRead = filePartReader.BytesRead - regionBytesRead;

                            // _buffer aliases dataSource, so the inner loop must not run again
                            // until the caller drains it.
                            if (0 < readFromSource)
                            {
                                _buffer = dataSource;
                                _bufferPosition = 0;
                                _bufferSize = readFromSource;
                            }

                            // The block ends when the data reader yields nothing or the region is
                            // used up. The final chunk may still sit in _buffer, so EndOfBlock can
                            // be true while Read still has bytes to return.
                            if ((readFromSource == 0) || (left - regionBytesRead) <= 0)
                            {
                                // PartSize and PartChecksum are read only after Close.
                                filePartReader.Close();

                                dataDescription.PartSize = filePartReader.BytesRead;
                                dataDescription.PartChecksum = filePartReader.Checksum;

                                filePartReader = null;

                                isHeaderPart = true;
                                endOfBlock = true;
                            }
                        }

                        // regionBytesRead is the number of source bytes consumed by the part
                        // reader, measured as the change in its BytesRead across this step.
                        sourceOffset += regionBytesRead;
                        _bytesReadFromRegions += regionBytesRead;

                        // Advances to the next region once this one is exhausted. The last region
                        // stays current, so later offsets fall into the gap branch.
                        if ((left - regionBytesRead) <= 0 && (regionIndex + 1) < fileRegions.Length)
                        {
                            regionIndex++;
                            currentRegion = fileRegions[regionIndex];
                        }
                    }
                }

                if (_buffer != null)
                {
                    // Copies as much of the pending chunk as the caller still wants; the rest
                    // stays for the next call.
                    Int32 size = Math.Min(_bufferSize - _bufferPosition, count - bytesRead);

                    Buffer.BlockCopy(_buffer, _bufferPosition, buffer, offset + bytesRead, size);
                    _bufferPosition += size;

                    // Only when the chunk is fully drained do the region bytes behind it count
                    // toward progress.
                    if (_bufferPosition == _bufferSize)
                    {
                        _buffer = null;

                        bytesReadFromRegions = bytesReadFromRegions + _bytesReadFromRegions;
                        bytesReadFromSource = bytesReadFromSource + _bytesReadFromRegions;
                        _bytesReadFromRegions = 0;
                    }

                    bytesRead = bytesRead + size;
                }
                else
                {
                    finish = true;

                    // Reaching here without a block end means the inner loop stopped because
                    // sourceOffset reached sourceLength.
                    if (!endOfBlock)
                    {
                        bytesReadFromRegions = bytesReadFromRegions + _bytesReadFromRegions;
                        bytesReadFromSource = bytesReadFromSource + _bytesReadFromRegions;
                        endOfFile = true;
                    }
                }
            }

            return bytesRead;
        }

        //--------------------------------------------------
        // Default PartialFileRegions
        //--------------------------------------------------

        /// <summary>
        /// Gets the default PartialFileRegions based on the specified length.
        /// </summary>
        /// <param name="sourceLength">File length.</param>
        /// <returns>Returns an array with a single PartialFileRegion that covers all file content.</returns>
        public static PartialFileRegion[] GetDefaultRegions(long sourceLength)
        {
            List<PartialFileRegion> fileRegions = new List<PartialFileRegion>();

            // A zero-length source throws here, since PartialFileRegion rejects a length below 1.
            fileRegions.Add(new PartialFileRegion(0, sourceLength));

            return fileRegions.ToArray();
        }

        public void GetNextBlock()
        {
            // Queues the finished block and clears the block-end state, so the next Read starts a
            // new header part. Calling it mid-block throws.
            if (endOfBlock)
            {
                if (dataDescription != null)
                {
                    // Queued with an empty Guid; GetFileParts later gives each output its UID from
                    // the caller's list.
                    outputBlocks.Enqueue(new FilePartOutput(Guid.Empty, dataDescription.Header, dataDescription.PartSize, dataDescription.PartChecksum));
                }

                dataDescription = null;
                endOfBlock = false;
            }
            else
            {
                throw new PelridorInvalidOperationException(GlobalResources.CurrentDataBlockReadingUnfinishedError);
            }
        }

        //--------------------------------------------------
        // Maximum Header Size
        //--------------------------------------------------

        /// <summary>
        /// Validates that the header size is valid. In order to be valid, the value must be an exact
        /// multiple of the header item size and not exceed the maximum header size.
        /// </summary>
        /// <param name="headerSize">Header size value.</param>
        public static Boolean ValidateHeaderSize(Int32 headerSize)
        {
            return validateHeaderSize(headerSize);
        }

        #endregion Methods

        #region Other Members (2)

        // Private Methods (1) 

        private static Boolean validateHeaderSize(Int32 headerSize)
        {
            // Zero and negative multiples of HeaderItemSize also pass here; the constructor
            // excludes them with its own range check.
            if (headerSize % Constants.HeaderItemSize == 0 && headerSize <= Constants.MaxHeaderSize)
            {
                return true;
            }

            return false;
        }

        // Protected Methods (1) 

        protected override void Dispose(Boolean disposing)
        {
            try
            {
                if (disposing)
                {
                    // A data part cut off mid-block is closed but never queued, and neither is an
                    // ended block whose GetNextBlock was not called.
                    if (filePartReader != null)
                    {
                        filePartReader.Close();
                    }

                    if (checksumStream != null)
                    {
                        // The file checksum is taken after Close.
                        checksumStream.Close();
                        checksum = checksumStream.Checksum;

                        // Each region is replaced in place by its blocks, keeping the order of
                        // fileItems. For example, a region with 3 counted blocks at index 1
                        // becomes three outputs at indices 1 to 3.
                        foreach (PartialFileRegion fileRegion in fileRegions)
                        {
                            Int32 index = fileItems.IndexOf(fileRegion);

                            fileItems.RemoveAt(index);

                            for (Int32 i = 0; i < regionBlocks[fileRegion]; i++)
                            {
                                // Outputs are dequeued in production order. If reading stopped
                                // early and the queue is empty, fewer outputs than counted blocks
                                // are inserted.
                                if (endOfFile || 0 < outputBlocks.Count)
                                {
                                    fileItems.Insert(index, outputBlocks.Dequeue());
                                    index++;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Clearing checksumStream here is what unlocks BytesRead, Checksum and
                // GetFileParts, even if closing threw.
                filePartReader = null;
                checksumStream = null;
                dataSource = null;

                _buffer = null;

                base.Dispose(disposing);
            }
        }

        #endregion Other Members
    }
}
