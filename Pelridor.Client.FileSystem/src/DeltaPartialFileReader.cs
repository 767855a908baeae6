/*
 * Produces the outgoing form of a file as an rdiff delta against a signature. The first Read runs
 * the create-delta command into a temporary delta file, then serves that file through optional
 * compression and encryption. At the same time, the reader hashes the whole source file with
 * SHA-1. The hash advances in step with how much of the delta has been consumed. Progress is
 * measured in delta bytes. BytesRead, BytesReadFromDelta and Checksum are available only after
 * Dispose, which removes the delta file, closes the chains and captures the hash.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;

using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Compression;
using Pelridor.Common.Conversion;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Win32.IO;
using Pelridor.Common.Win32.Rdiff;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.Deflate64;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
    public class DeltaPartialFileReader : TransformationReader, ISourceInfo
    {
        /// <summary>
        /// This buffer is static and shared by every instance, and serves only as scratch space for
        /// hashing the source.
        /// </summary>
        static byte[] tempBuffer = new byte[Constants.BufferSize];

        SignatureFile signatureFile;
        FileStream source;
        long sourceSize;
        CompressionMethod compressionMethod;
        CompressionLevel compressionLevel;
        EncryptionKey encryptionKey;
        byte[] keySalt;
        DeltaFile deltaFile;
        DirectoryPath directoryPath;
        ManualResetEvent abortCommandEvent;
        /// <summary>
        /// This holds the length of the generated delta, and stays zero until the first Read
        /// creates it.
        /// </summary>
        long deltaSize;

        EncryptionStream stream;
        TransparentStream transparentStream;
        CompressionStream compressionStream;
        FileChecksumStream checksumStream;
        byte[] checksum;
        /// <summary>
        /// This counts delta bytes consumed so far, and Read refreshes it after every call.
        /// </summary>
        long bytesReadFromDelta;
        /// <summary>
        /// This holds the mark before the latest one, which is the starting offset of the current
        /// batch.
        /// </summary>
        long _prevBytesReadFromDelta;
        long prevBytesReadFromDelta;
        /// <summary>
        /// This holds the delta bytes read between the last two NotifyProcessedDataReadingStarted
        /// calls.
        /// </summary>
        long deltaDataSize;
        bool isOpen;

        DeltaPartialFileReader() { }

        void readChecksum()
        {
            // This keeps the hash in step with the delta. For example, after 30% of the delta has
            // been read from a 5000-byte source at position 1200, Math.Round(1500) - 1200 = 300
            // more bytes are hashed. Reads come in whole buffers, so the hash may run ahead of
            // that target.
            if (0 < deltaSize)
            {
                double deltaReadProgress = Convert.ToDouble(bytesReadFromDelta) / deltaSize;
                long sourceShouldBeRead = Convert.ToInt64(Math.Round(sourceSize * deltaReadProgress) - source.Position);

                while (0 < sourceShouldBeRead)
                    sourceShouldBeRead -= checksumStream.Read(tempBuffer, 0, Constants.BufferSize);
            }
        }

        void readChecksumToEnd()
        {
            // Reads the rest of the source into the hash.
            int bytesRead;

            do
                bytesRead = checksumStream.Read(tempBuffer, 0, Constants.BufferSize);
            while (0 < bytesRead);
        }

        void processSource()
        {
            // The signature is rewound so the command reads it from the start.
            signatureFile.Stream.Seek(0, SeekOrigin.Begin);

            deltaFile = DeltaFile.Define(directoryPath.Value, Constants.DeltaFileNameExtension, true);
            // The delta file is registered before the command runs, so Dispose removes it even
            // when the command fails.
            FilesLibrary.Current.Add(deltaFile);

            // The source must be a FileStreamExt, because for any other FileStream the as cast
            // yields null and reading Path throws. The command takes the source file by path.
            RdiffCommandResult result = CreateDeltaCommand.Execute(signatureFile, (source as FileStreamExt).Path, deltaFile, true, abortCommandEvent);

            if (result.IsSuccess)
            {
                deltaFile.OpenFileRead();

                // Counts delta bytes, and the reader uses this count for progress when there is no
                // compression stage.
                transparentStream = new TransparentStream(deltaFile.Stream, false);

                switch (compressionMethod)
                {
                    case CompressionMethod.None:
                        compressionStream = null;
                        stream = new EncryptionStream(transparentStream, encryptionKey, keySalt);
                        break;

                    case CompressionMethod.Deflate:
                        compressionStream = new DeflateCompressionStream(transparentStream, compressionLevel);
                        stream = new EncryptionStream(compressionStream, encryptionKey, keySalt);
                        break;

                    case CompressionMethod.Deflate64:
                        compressionStream = new Deflate64CompressionStream(transparentStream, compressionLevel);
                        stream = new EncryptionStream(compressionStream, encryptionKey, keySalt);
                        break;

                    case CompressionMethod.LZ4:
                        compressionStream = new LZ4CompressionStream(transparentStream, compressionLevel, LZ4Codec.Instance);
                        stream = new EncryptionStream(compressionStream, encryptionKey, keySalt);
                        break;
                }

                // deltaSize is known only once the command has written the delta, and readChecksum
                // divides by it.
                deltaSize = deltaFile.Stream.Length;

                // The source is rewound so hashing starts at byte 0. From here on, source.Position
                // tracks the bytes hashed, which readChecksum relies on.
                source.Seek(0, SeekOrigin.Begin);
                checksumStream = new FileChecksumStream(new TransparentStream(source, true), CryptoStreamMode.Read);
            }
            else
                throw new PelridorFileSystemException(GlobalResources.RdiffCommandFailedErrorFormat, result.CommandError);
        }

        public DeltaPartialFileReader(SignatureFile signatureFile, FileStream source, CompressionMethod compressionMethod, CompressionLevel compressionLevel, EncryptionKey encryptionKey, byte[] keySalt, DirectoryPath directoryPath, ManualResetEvent abortCommandEvent)
        {
            this.signatureFile = signatureFile;
            this.source = source;

            sourceSize = source.Length;
            this.compressionMethod = compressionMethod;
            this.compressionLevel = compressionLevel;
            this.encryptionKey = encryptionKey;
            this.keySalt = keySalt;
            deltaFile = null;
            this.directoryPath = directoryPath;
            this.abortCommandEvent = abortCommandEvent;
            deltaSize = 0;
            stream = null;
            transparentStream = null;
            compressionStream = null;
            checksumStream = null;
            checksum = null;
            bytesReadFromDelta = 0;
            _prevBytesReadFromDelta = 0;
            prevBytesReadFromDelta = 0;
            deltaDataSize = 0;
            isOpen = true;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (deltaFile != null)
                    {
                        deltaFile.Close();
                        FilesLibrary.Current.Remove(deltaFile);
                    }

                    if (stream != null)
                        stream.Close();

                    if (checksumStream != null)
                    {
                        // The rest of the source is hashed only when the whole delta was consumed.
                        // After a partial read, the hash covers only what readChecksum had
                        // reached.
                        if (bytesReadFromDelta == deltaSize)
                            readChecksumToEnd();

                        checksumStream.Close();
                        // The hash is captured after Close because Checksum throws while the
                        // stream is open.
                        checksum = checksumStream.Checksum;
                    }

                    isOpen = false;
                }
            }
            finally
            {
                transparentStream = null;
                compressionStream = null;
                deltaFile = null;
                stream = null;
                checksumStream = null;
                
                base.Dispose(disposing);
            }
        }

        #region ITransformationReader Members
        public override int Read(byte[] buffer, int offset, int count)
        {
            // The first Read generates the delta, so the rdiff command runs on the caller's thread
            // inside that call.
            if (deltaFile == null)
                processSource();

            int bytesRead = stream.Read(buffer, offset, count);

            if (compressionStream != null)
                bytesReadFromDelta = compressionStream.BytesReadFromSource;
            else
                bytesReadFromDelta = transparentStream.BytesRead;

            // Moves the source hash forward to match the new delta progress.
            readChecksum();

            return bytesRead;
        }

        /// <summary>
        /// Works the same way as in DataPartialFileReader, but counts delta bytes: it marks a batch
        /// start and keeps the previous mark as the batch offset.
        /// </summary>
        public void NotifyProcessedDataReadingStarted()
        {
            _prevBytesReadFromDelta = prevBytesReadFromDelta;

            deltaDataSize = bytesReadFromDelta - prevBytesReadFromDelta;
            prevBytesReadFromDelta = bytesReadFromDelta;
        }

        public int GetProcessedDataReadingProgress(long processedBytesRead, long processedDataSize)
        {
            if (0 < processedDataSize)
            {
                // For example, 250 of 1000 processed bytes in a 600-byte delta batch starting at
                // 400 gives 550, which then becomes a percentage of deltaSize. When
                // processedDataSize is zero or negative, the method falls back to Progress.
                long deltaBytesRead = Convert.ToInt64(processedBytesRead * 1d / processedDataSize * deltaDataSize);

                return Percentage.GetPercentage(_prevBytesReadFromDelta + deltaBytesRead, deltaSize);
            }

            return Progress;
        }

        /// <summary>
        /// Delta progress
        /// </summary>
        public int Progress
        {
            get { return Percentage.GetPercentage(bytesReadFromDelta, deltaSize); }
        }

        /// <summary>
        /// Source file size
        /// </summary>
        public long BytesRead
        {
            get
            {
                if (isOpen)
                    throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);

                // Returns the source length taken at construction, not a count of bytes actually
                // hashed.
                return sourceSize;
            }
        }

        /// <summary>
        /// Actual number of bytes read from delta
        /// </summary>
        public long BytesReadFromDelta
        {
            get
            {
                if (isOpen)
                    throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);

                return bytesReadFromDelta;
            }
        }

        public string Checksum
        {
            get
            {
                if (isOpen)
                    throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);

                return HexConverter.GetHexString(checksum);
            }
        }
        #endregion
    }
}
