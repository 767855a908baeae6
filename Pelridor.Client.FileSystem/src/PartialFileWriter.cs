/*
 * Rebuilds a file from blocks, writing each block's header and then its data through separate
 * FilePartWriter parts into one write-mode checksum stream over destination, using the given
 * compression method and cipher. CreateBlock closes any open data part, writes and closes the
 * header part, and keeps the description; Write then opens a data part on first use and feeds it.
 * Dispose closes the last part and captures the checksum, after which BytesWritten and
 * ValidateData become usable.
 */
namespace Pelridor.Client.FileSystem
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using Pelridor;
    using Pelridor.Properties;
    using Pelridor.Common.Compression;
    using Pelridor.Common.Cryptography;
    using Pelridor.Common.DataDescription;
    using Pelridor.Common.IO;
    using MathExt = Pelridor.Common.Math.MathExt;
    using Percentage = Pelridor.Common.Math.Percentage;

    public class PartialFileWriter : Pelridor.Common.IO.TransformationWriter, Pelridor.Common.IO.IDestinationInfo
    {
        #region Fields (11)

        private long expectedSize;
        private Byte[] expectedChecksum;
        private CompressionMethod compressionMethod;
        private Cipher cipher;
        private TransparentStream transparentStream;
        private FileChecksumStream checksumStream;
        /// <summary>
        /// Bytes written by parts already closed. bytesWrittenToDestination adds the open part's
        /// count; e.g. 100 closed header bytes plus 4000 in the open data part gives 4100.
        /// </summary>
        private long _bytesWrittenToDestination;
        private long bytesWrittenToDestination;

        private byte[] checksum;

        private FilePartWriter filePartWriter;
        private PartialDataDescription dataDescription;

        #endregion Fields

        #region Constructors and Destructors (1)

        public PartialFileWriter(Stream destination, long expectedSize, String expectedChecksum, CompressionMethod compressionMethod, EncryptionKey encryptionKey, Byte[] keySalt)
        {
            this.expectedSize = expectedSize;
            // The expected checksum is decoded from hex once here and compared byte for byte in
            // ValidateData.
            this.expectedChecksum = Pelridor.Common.Conversion.HexConverter.GetBytes(expectedChecksum);
            this.compressionMethod = compressionMethod;

            cipher = Cipher.Create(encryptionKey, keySalt);
            transparentStream = new TransparentStream(destination, true);
            checksumStream = new FileChecksumStream(transparentStream, CryptoStreamMode.Write);

            _bytesWrittenToDestination = 0;
            bytesWrittenToDestination = 0;
            checksum = null;

            filePartWriter = null;
            dataDescription = null;
        }

        #endregion Constructors and Destructors

        #region Properties (3)

        public Int32 Progress
        {
            get
            {
                return Percentage.GetPercentage(bytesWrittenToDestination, expectedSize);
            }
        }

        public long BytesWritten
        {
            get
            {
                if (checksumStream == null)
                {
                    return bytesWrittenToDestination;
                }

                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }

        /// <summary>
        /// File part position.
        /// </summary>
        public override long Position
        {
            get
            {
                // Reports the open data part's position, and 0 between blocks, including right
                // after CreateBlock.
                if (filePartWriter != null)
                {
                    return filePartWriter.Position;
                }

                return 0;
            }
            set
            {
                throw new PelridorNotSupportedException(GlobalResources.PropertyNotSupported);
            }
        }

        #endregion Properties

        #region Methods (3)

        // Public Methods (3) 

        public void CreateBlock(PartialDataDescription dataDescription)
        {
            // Closing the previous block's data part first keeps parts in order on the checksum
            // stream; its size is folded into the closed-part total.
            if (filePartWriter != null)
            {
                filePartWriter.Close();

                _bytesWrittenToDestination += filePartWriter.BytesWritten;
                bytesWrittenToDestination = _bytesWrittenToDestination;
            }

            filePartWriter = new FilePartWriter(checksumStream, compressionMethod, cipher, true);

            // Only Header is written here. The description is kept so that Write can accept the
            // block's data.
            filePartWriter.Write(dataDescription.Header, 0, dataDescription.Header.Length);
            filePartWriter.Close();

            _bytesWrittenToDestination += filePartWriter.BytesWritten;
            bytesWrittenToDestination = _bytesWrittenToDestination;

            filePartWriter = null;

            this.dataDescription = dataDescription;
        }

        /// <summary>
        /// Runs only after Dispose. A size or checksum that differs from the expected values raises
        /// a file-system error of type ArchiveExtractError.
        /// </summary>
        public void ValidateData()
        {
            if (checksumStream == null)
            {
                if (bytesWrittenToDestination != expectedSize || !Pelridor.Common.Utils.ByteArray.Compare(checksum, expectedChecksum))
                {
                    Pelridor.Common.Diagnostics.SystemResult result = new Pelridor.Common.Diagnostics.SystemResult(Pelridor.Common.Diagnostics.ModuleType.ClientFileSystem, Pelridor.Common.Diagnostics.FunctionType.None, Pelridor.Common.Diagnostics.ErrorType.ArchiveExtractError);

                    throw new PelridorFileSystemException(result);
                }
            }
            else
            {
                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }

        public override void Write(Byte[] buffer, Int32 offset, Int32 count)
        {
            // Data may only be written after CreateBlock has supplied a description.
            if (dataDescription != null)
            {
                if (filePartWriter == null)
                {
                    filePartWriter = new FilePartWriter(checksumStream, compressionMethod, cipher, true);
                }

                filePartWriter.Write(buffer, offset, count);

                // Progress includes the open part's bytes so far, recomputed from the closed-part
                // total rather than added to it.
                bytesWrittenToDestination = _bytesWrittenToDestination + filePartWriter.BytesWritten;
            }
            else
            {
                throw new PelridorInvalidOperationException(GlobalResources.DataDescriptionNotFoundError);
            }
        }

        #endregion Methods

        #region Other Members (1)

        // Protected Methods (1) 

        protected override void Dispose(Boolean disposing)
        {
            try
            {
                if (disposing)
                {
                    if (filePartWriter != null)
                    {
                        // The final data part is closed and counted before the checksum stream is
                        // closed, so its bytes are in both the total and the checksum.
                        filePartWriter.Close();

                        _bytesWrittenToDestination += filePartWriter.BytesWritten;
                        bytesWrittenToDestination = _bytesWrittenToDestination;
                    }

                    if (checksumStream != null)
                    {
                        // The checksum is read after Close, and clearing checksumStream in finally
                        // unlocks BytesWritten and ValidateData.
                        checksumStream.Close();
                        checksum = checksumStream.Checksum;
                    }
                }
            }
            finally
            {
                filePartWriter = null;
                checksumStream = null;
                transparentStream = null;

                base.Dispose(disposing);
            }
        }

        #endregion Other Members
    }
}
