/*
 * Restores a file from transformed bytes. Each Write goes into a DecryptionStream, then an
 * optional Deflate, Deflate64 or LZ4 decompression stream, then a write-mode checksum stream and a
 * TransparentStream over destination, so the checksum covers the bytes that reach destination.
 * Progress compares destination bytes with expectedSize, while Position counts input bytes
 * accepted. Dispose closes the chain and takes the final size and checksum, and only then do
 * BytesWritten and ValidateData work.
 */
namespace Pelridor.Client.FileSystem
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using Pelridor.Common.Compression;
    using Pelridor.Common.Compression.Deflate;
    using Pelridor.Common.Compression.Deflate64;
    using Pelridor.Common.Compression.LZ4;
    using Pelridor.Common.Cryptography;
    using Pelridor.Common.IO;
    using Pelridor.Properties;
    using  Pelridor.Common.Utils;
    using MathExt = Pelridor.Common.Math.MathExt;
    using Percentage = Pelridor.Common.Math.Percentage;

    public class RegularFileWriter : Pelridor.Common.IO.TransformationWriter, Pelridor.Common.IO.IDestinationInfo
    {
        #region Fields (9)

        private long expectedSize;
        private byte[] expectedChecksum;
        private TransparentStream transparentStream;
        private FileChecksumStream checksumStream;
        private DecompressionStream decompressionStream;
        private Stream stream;
        private long bytesWrittenToDestination;
        private byte[] checksum;
        /// <summary>
        /// Count of input bytes passed to Write, not destination bytes; e.g. three writes of 4096
        /// give 12288 whatever they decompress to.
        /// </summary>
        private long position;

        #endregion Fields

        #region Constructors and Destructors (2)

        /// <summary>
        /// Initializes a new instance of the RegularFileWriter class.
        /// </summary>
        private RegularFileWriter()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RegularFileWriter class.
        /// </summary>
        public RegularFileWriter(Stream destination, long expectedSize, String expectedChecksum, CompressionMethod compressionMethod, EncryptionKey encryptionKey, Byte[] keySalt)
        {
            this.expectedSize = expectedSize;
            // Decoded from hex once here, then compared byte for byte with the computed checksum
            // in ValidateData.
            this.expectedChecksum = Pelridor.Common.Conversion.HexConverter.GetBytes(expectedChecksum);

            // Its BytesWritten count serves as the destination size when there is no decompression
            // stream.
            transparentStream = new TransparentStream(destination, true);
            checksumStream = new FileChecksumStream(transparentStream, CryptoStreamMode.Write);

            // Without compression, decryption writes straight into the checksum stream. Otherwise
            // the decompression stream sits between them and reports destination bytes.
            switch (compressionMethod)
            {
                case CompressionMethod.None:
                    {
                        decompressionStream = null;
                        stream = new Pelridor.Common.Cryptography.DecryptionStream(checksumStream, encryptionKey, keySalt);
                        break;
                    }
                case CompressionMethod.Deflate:
                    {
                        decompressionStream = new DeflateDecompressionStream(checksumStream);
                        stream = new Pelridor.Common.Cryptography.DecryptionStream(decompressionStream, encryptionKey, keySalt);
                        break;
                    }
                case CompressionMethod.Deflate64:
                    {
                        decompressionStream = new Deflate64DecompressionStream(checksumStream);
                        stream = new Pelridor.Common.Cryptography.DecryptionStream(decompressionStream, encryptionKey, keySalt);
                        break;
                    }
                case CompressionMethod.LZ4:
                    {
                        decompressionStream = new LZ4DecompressionStream(checksumStream, LZ4Codec.Instance);
                        stream = new Pelridor.Common.Cryptography.DecryptionStream(decompressionStream, encryptionKey, keySalt);
                        break;
                    }
            }

            bytesWrittenToDestination = 0;
            checksum = null;

            position = 0;
        }

        #endregion Constructors and Dstructors

        #region Properties (3)

        public Int32 Progress
        {
            get
            {
                // Reflects destination bytes as of the last Write or Dispose.
                return Percentage.GetPercentage(bytesWrittenToDestination, expectedSize);
            }
        }

        public long BytesWritten
        {
            get
            {
                if (stream == null)
                {
                    return bytesWrittenToDestination;
                }

                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }

        /// <summary>
        /// Gets or sets the File Stream file part position.
        /// </summary>
        public override long Position
        {
            get
            {
                return position;
            }
            set
            {
                throw new PelridorNotSupportedException(GlobalResources.PropertyNotSupported);
            }
        }

        #endregion Properties

        #region Methods (2)

        // Public Methods (2) 

        public void ValidateData()
        {
            // Only after Dispose. A size different from expectedSize, or a checksum different from
            // the expected one, raises a file-system error of type ArchiveExtractError.
            if (stream == null)
            {
                if (bytesWrittenToDestination != expectedSize || !ByteArray.Compare(checksum, expectedChecksum))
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

        /// <summary>
        /// Writes to the destination after transforming (decompressing) the specified buffer.
        /// </summary>
        public override void Write(Byte[] buffer, Int32 offset, Int32 count)
        {
            stream.Write(buffer, offset, count);

            // It is not possible to rely on Position property for compressed data

            if (decompressionStream != null)
            {
                // Assigned, not accumulated, so the counter property is taken as a running total
                // of destination bytes.
                bytesWrittenToDestination = decompressionStream.BytesWrittenToDestination;
            }
            else
            {
                bytesWrittenToDestination = transparentStream.BytesWritten;
            }

            // Advanced by the full count after the inner Write returns.
            position += count;
        }

        #endregion Methods

        #region Other Members (1)

        // Protected Methods (1) 

        protected override void Dispose(Boolean disposing)
        {
            try
            {
                if (disposing && stream != null)
                {
                    stream.Close();

                    // The destination count is read again after closing the outer stream, so any
                    // bytes it emits on close are included in what ValidateData checks.
                    if (decompressionStream != null)
                    {
                        bytesWrittenToDestination = decompressionStream.BytesWrittenToDestination;
                    }
                    else
                    {
                        bytesWrittenToDestination = transparentStream.BytesWritten;
                    }

                    if (checksumStream != null)
                    {
                        // The checksum stream is closed after the outer chain, and its checksum is
                        // read only then. Clearing stream in finally unlocks BytesWritten and
                        // ValidateData, even if Close threw.
                        checksumStream.Close();
                        checksum = checksumStream.Checksum;
                    }
                }
            }
            finally
            {
                transparentStream = null;
                checksumStream = null;
                decompressionStream = null;

                stream = null;

                base.Dispose(disposing);
            }
        }

        #endregion Other Members
    }
}
