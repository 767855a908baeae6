/*
 * Rebuilds a file from received data. Write decrypts and decompresses incoming bytes straight into
 * the destination file. WriteDelta then closes that file, runs the rdiff patch command into a
 * temporary file and swaps the result in. ValidateData checks the final file's size and SHA-1
 * checksum against the expected values. The calls must come in this order: Write the data, call
 * WriteDelta, dispose the writer so that isClosed becomes true, and only then call ValidateData.
 */
using System;
using System.IO;

using NLog;

using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Compression;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Conversion;
using Pelridor.Common.Win32.Rdiff;
using Pelridor.Common.Utils;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.Deflate64;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
    public class PatchPartialFileWriter : TransformationWriter, IDestinationInfo
    {
        static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This buffer is static and shared by every instance. It only serves as scratch space
        /// while the destination is hashed, and its contents are discarded.
        /// </summary>
        static byte[] tempBuffer = new byte[Constants.BufferSize];

        FilePath destinationFilePath;

        /// <summary>
        /// This is the destination path with .tmp appended. The patch command writes here, and the
        /// result then replaces the destination.
        /// </summary>
        string patchFilePath;
        long expectedSize;
        byte[] expectedChecksum;
        CompressionMethod compressionMethod;
        EncryptionKey encryptionKey;
        byte[] keySalt;
        /// <summary>
        /// The event is passed unchanged to the patch command.
        /// </summary>
        System.Threading.ManualResetEvent abortCommandEvent;

        Stream stream;
        /// <summary>
        /// Only Dispose sets this, and only when a stream was open. ValidateData requires it to be
        /// true.
        /// </summary>
        bool isClosed;

        PatchPartialFileWriter() { }
        
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && stream != null)
                {
                    stream.Close();
                    isClosed = true;
                }
            }
            finally
            {
                stream = null;

                base.Dispose(disposing);
            }
        }

        void validateData()
        {
            bool isValidData = false;

            try
            {
                using (Stream destinationStream = File.OpenRead(destinationFilePath.Value))
                {
                    long destinationFileSize = destinationStream.Length;

                    int bytesRead;
                    
                    //check size and checksum
                    FileChecksumStream checksumStream;
                    // Reading to the end through the checksum stream feeds every byte into the
                    // hash. The hash is read after the using block because
                    // FileChecksumStream.Checksum throws while its inner stream is still open.
                    using (checksumStream = new FileChecksumStream(destinationStream, System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        do
                        {
                            bytesRead = checksumStream.Read(tempBuffer, 0, Constants.BufferSize);
                        }
                        while (0 < bytesRead);
                    }

                    // Both the length taken before hashing and the hash must match for the file to
                    // count as valid.
                    if (destinationFileSize == expectedSize && ByteArray.Compare(checksumStream.Checksum, expectedChecksum))
                        isValidData = true;
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and rethrown unchanged, so I/O failures surface as themselves
                // rather than as the corruption error below.
                nlogger.ErrorException(exception.Message, exception);
                throw;
            }

            if (!isValidData)
            {
                // A size or checksum mismatch is reported as a corrupted patched file through a
                // structured result.
                SystemResult result = new SystemResult(ModuleType.PelridorClientFileSystem, FunctionType.PatchPartialFileValidation, ErrorType.PatchedPartialFileCorrupted);
                throw new PelridorFileSystemException(result);
            }
        }

        void prepareDestination()
        {
            Stream destinationStream = new FileStream(destinationFilePath.Value, FileMode.Create, FileAccess.Write);

            // This is the same decrypt-then-decompress chain as in DeltaPartialFileWriter, except
            // that it ends in the destination file itself.
            switch (compressionMethod)
            {
                case CompressionMethod.None:
                    stream = new DecryptionStream(destinationStream, encryptionKey, keySalt);
                    break;

                case CompressionMethod.Deflate:
                    stream = new DecryptionStream(new DeflateDecompressionStream(destinationStream), encryptionKey, keySalt);
                    break;

                case CompressionMethod.Deflate64:
                    stream = new DecryptionStream(new Deflate64DecompressionStream(destinationStream), encryptionKey, keySalt);
                    break;

                case CompressionMethod.LZ4:
                    stream = new DecryptionStream(new LZ4DecompressionStream(destinationStream, LZ4Codec.Instance), encryptionKey, keySalt);
                    break;
            }
        }

        public PatchPartialFileWriter(FilePath destinationFilePath, long expectedSize, string expectedChecksum, CompressionMethod compressionMethod, EncryptionKey encryptionKey, byte[] keySalt, System.Threading.ManualResetEvent abortCommandEvent)
        {
            this.destinationFilePath = destinationFilePath;

            this.patchFilePath = String.Format(Constants.TemporaryFileNameFormat, destinationFilePath.Value);
            this.expectedSize = expectedSize;
            // The hex string is converted to bytes once here, so validateData can compare raw hash
            // bytes.
            this.expectedChecksum = HexConverter.GetBytes(expectedChecksum);
            this.compressionMethod = compressionMethod;
            this.encryptionKey = encryptionKey;
            this.keySalt = keySalt;
            this.abortCommandEvent = abortCommandEvent;

            stream = null;
            isClosed = false;
        }

        #region ITransformationWriter Members
        public override void Write(byte[] buffer, int offset, int count)
        {
            // The destination file is opened on the first Write.
            if (stream == null)
                prepareDestination();

            stream.Write(buffer, offset, count);
        }

        /// <summary>
        /// This method must be invoked after data has been uploaded from delta file, so the file can 
        /// be moved to destination path
        /// </summary>
        public void WriteDelta(DeltaFile deltaFile)
        {
            // At least one Write must come first, because stream is only created there. Closing
            // flushes all decoded bytes and releases the destination handle before the patch
            // command uses that path and the file is deleted.
            stream.Close();

            RdiffCommandResult result = CreatePatchCommand.Execute(destinationFilePath.Value, deltaFile, PatchFile.Define(patchFilePath), true, abortCommandEvent);

            // On success, the patched temporary file replaces the destination through a delete
            // followed by a move. On failure, the destination stays as written and the command
            // error is thrown.
            if (result.IsSuccess)
            {
                File.Delete(destinationFilePath.Value);
                File.Move(patchFilePath, destinationFilePath.Value);
            }
            else
                throw new PelridorFileSystemException(GlobalResources.RdiffCommandFailedErrorFormat, result.CommandError);
        }

        public void ValidateData()
        {
            // Only Dispose sets isClosed, so the writer has to be disposed before validation;
            // otherwise this call throws.
            if (isClosed)
                validateData();
            else
                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
        }

        public int Progress
        {
            // This writer reports no progress and always returns 0.
            get { return 0; }
        }

        #endregion
    }
}
