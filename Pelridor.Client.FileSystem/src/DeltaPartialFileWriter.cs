/*
 * Takes encrypted and optionally compressed delta data through Write and stores the decoded bytes
 * in a temporary delta file. The first Write creates the delta file in the given directory and
 * registers it with FilesLibrary. It then builds a decryption stream over a decompression stream
 * for the chosen method. Once all data is written, GetDeltaFile closes that chain and returns the
 * file. Dispose later closes that same file again and unregisters it.
 */
using System;
using System.IO;

using Pelridor.Common.IO;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Compression;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Win32.Rdiff;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.Deflate64;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
    public class DeltaPartialFileWriter : TransformationWriter, IDestinationInfo
    {
        CompressionMethod compressionMethod;
        EncryptionKey encryptionKey;
        byte[] keySalt;
        DirectoryPath directoryPath;
        DeltaFile deltaFile;
        Stream stream;
        /// <summary>
        /// The public constructor sets this to true, and only Dispose sets it back to false;
        /// GetDeltaFile refuses to work once it is false.
        /// </summary>
        bool isOpen;

        DeltaPartialFileWriter() { }
        
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // The stream chain is closed before the delta file so that buffered decoded
                    // bytes reach the file first.
                    if (stream != null)
                        stream.Close();

                    if (deltaFile != null)
                    {
                        deltaFile.Close();
                        // This Remove pairs with the Add in prepareDestination, so the file is
                        // registered only for the writer's lifetime.
                        FilesLibrary.Current.Remove(deltaFile);
                    }

                    isOpen = false;
                }
            }
            finally
            {
                stream = null;
                deltaFile = null;

                base.Dispose(disposing);
            }
        }

        void prepareDestination()
        {
            deltaFile = DeltaFile.Define(directoryPath.Value, Constants.DeltaFileNameExtension, true);
            FilesLibrary.Current.Add(deltaFile);

            deltaFile.OpenFileWrite();

            // Written bytes are decrypted first and then decompressed before they reach the file,
            // which is the reverse of the compress-then-encrypt chain the readers build. Any
            // method not listed here leaves stream unset.
            switch (compressionMethod)
            {
                case CompressionMethod.None:
                    stream = new DecryptionStream(deltaFile.Stream, encryptionKey, keySalt);
                    break;

                case CompressionMethod.Deflate:
                    stream = new DecryptionStream(new DeflateDecompressionStream(deltaFile.Stream), encryptionKey, keySalt);
                    break;

                case CompressionMethod.Deflate64:
                    stream = new DecryptionStream(new Deflate64DecompressionStream(deltaFile.Stream), encryptionKey, keySalt);
                    break;

                case CompressionMethod.LZ4:
                    stream = new DecryptionStream(new LZ4DecompressionStream(deltaFile.Stream, LZ4Codec.Instance), encryptionKey, keySalt);
                    break;
            }
        }

        public DeltaPartialFileWriter(CompressionMethod compressionMethod, EncryptionKey encryptionKey, byte[] keySalt, DirectoryPath directoryPath)
        {
            this.compressionMethod = compressionMethod;
            this.encryptionKey = encryptionKey;
            this.keySalt = keySalt;
            this.directoryPath = directoryPath;

            deltaFile = null;
            stream = null;
            isOpen = true;
        }

        #region ITransformationWriter Members
        public override void Write(byte[] buffer, int offset, int count)
        {
            // The destination is created on the first Write. A writer that never receives data
            // creates no file, and GetDeltaFile then throws the no-data error.
            if (deltaFile == null)
                prepareDestination();

            stream.Write(buffer, offset, count);
        }

        public DeltaFile GetDeltaFile()
        {
            if (isOpen)
            {
                if (deltaFile != null)
                {
                    // Closing the chain flushes the last decompressed bytes before the file handle
                    // is closed. The file stays registered until Dispose.
                    stream.Close();
                    deltaFile.CloseFile();

                    return deltaFile;
                }

                throw new PelridorInvalidOperationException(GlobalResources.NoDataWrittenToStreamError);
            }

            throw new PelridorInvalidOperationException(GlobalResources.StreamIsClosedError);
        }

        public int Progress
        {
            // This writer reports no progress and always returns 0.
            get { return 0; }
        }

        #endregion
    }
}
