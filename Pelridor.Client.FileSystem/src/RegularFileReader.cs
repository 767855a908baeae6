/*
 * Reads an entire source from the start as a stream of transformed bytes. Reads go through an
 * EncryptionStream, an optional Deflate, Deflate64 or LZ4 compression stream, a read-mode checksum
 * stream and a TransparentStream over source, so callers get compressed-then-encrypted output
 * while the checksum covers the raw source bytes. Progress and processed-data progress are
 * measured in source bytes consumed. Dispose closes the chain and captures the checksum; BytesRead
 * and Checksum throw until then.
 */
namespace Pelridor.Client.FileSystem
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using Pelridor.Properties;
    using Pelridor.Common.Compression;
    using Pelridor.Common.Compression.Deflate;
    using Pelridor.Common.Compression.Deflate64;
    using Pelridor.Common.Compression.LZ4;
    using Cryptography = Pelridor.Common.Cryptography;
    using IO = Pelridor.Common.IO;
    using MathExt = Pelridor.Common.Math.MathExt;
    using Percentage = Pelridor.Common.Math.Percentage;

    public class RegularFileReader : Pelridor.Common.IO.TransformationReader, Pelridor.Common.IO.ISourceInfo
    {
        #region Fields (10)

        /// <summary>
        /// Source length taken after rewinding; the denominator for both progress values.
        /// </summary>
        private long sourceSize;
        private Cryptography.EncryptionStream stream;
        private IO.TransparentStream transparentStream;
        private FileChecksumStream checksumStream;
        private CompressionStream compressionStream;
        private byte[] checksum;
        private long bytesReadFromSource;
        /// <summary>
        /// Base and size of the current processed-data span, set by
        /// NotifyProcessedDataReadingStarted.
        /// </summary>
        private long _prevBytesReadFromSource;
        private long prevBytesReadFromSource;
        private long sourceDataSize;

        #endregion Fields

        #region Constructors and Destructors (2)

        /// <summary>
        /// Initializes a new instance of the RegularFileReader class.
        /// </summary>
        private RegularFileReader()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RegularFileReader class.
        /// </summary>
        public RegularFileReader(Stream source, CompressionMethod compressionMethod, CompressionLevel compressionLevel, Cryptography.EncryptionKey encryptionKey, Byte[] keySalt)
        {
            // Always starts from position 0, regardless of where source was.
            source.Seek(0, SeekOrigin.Begin);

            sourceSize = source.Length;

            transparentStream = new IO.TransparentStream(source, true);
            checksumStream = new FileChecksumStream(transparentStream, CryptoStreamMode.Read);

            // Without compression, the encryption stream reads straight from the checksum stream.
            // Otherwise a compression stream sits between them and becomes the source-byte counter
            // used by Read.
            switch (compressionMethod)
            {
                case CompressionMethod.None:
                    {
                        compressionStream = null;
                        stream = new Cryptography.EncryptionStream(checksumStream, encryptionKey, keySalt);
                        break;
                    }
                case CompressionMethod.Deflate:
                    {
                        compressionStream = new DeflateCompressionStream(checksumStream, compressionLevel);
                        stream = new Cryptography.EncryptionStream(compressionStream, encryptionKey, keySalt);
                        break;
                    }
                case CompressionMethod.Deflate64:
                    {
                        compressionStream = new Deflate64CompressionStream(checksumStream, compressionLevel);
                        stream = new Cryptography.EncryptionStream(compressionStream, encryptionKey, keySalt);
                        break;
                    }
                case CompressionMethod.LZ4:
                    {
                        compressionStream = new LZ4CompressionStream(checksumStream, compressionLevel, LZ4Codec.Instance);
                        stream = new Cryptography.EncryptionStream(compressionStream, encryptionKey, keySalt);
                        break;
                    }
            }

            checksum = null;
            bytesReadFromSource = 0;
            _prevBytesReadFromSource = 0;
            prevBytesReadFromSource = 0;
            sourceDataSize = 0;
        }

        #endregion Constructors and Dstructors

        #region Properties (3)

        public Int32 Progress
        {
            get
            {
                return Percentage.GetPercentage(bytesReadFromSource, sourceSize);
            }
        }

        public long BytesRead
        {
            get
            {
                // Usable only after Dispose sets stream to null.
                if (stream == null)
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
                if (stream == null)
                {
                    return Pelridor.Common.Conversion.HexConverter.GetHexString(checksum);
                }
                else
                {
                    throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
                }
            }
        }

        #endregion Properties

        #region Methods (3)

        // Public Methods (3) 

        public void NotifyProcessedDataReadingStarted()
        {
            _prevBytesReadFromSource = prevBytesReadFromSource;
            // E.g. marks at 4000 and then 9000 bytes read give a span of 4000 with base 0, then
            // 5000 with base 4000.
            sourceDataSize = bytesReadFromSource - prevBytesReadFromSource;
            prevBytesReadFromSource = bytesReadFromSource;
        }

        public Int32 GetProcessedDataReadingProgress(long processedBytesRead, long processedDataSize)
        {
            if (0 < processedDataSize)
            {
                // Scales processed progress onto source bytes. For example, 250 of 1000 processed
                // bytes with span 4000 gives 1000, so with base 4000 and sourceSize 20000 the
                // result is the percentage of 5000 in 20000.
                long dataSize = Convert.ToInt64(((double)processedBytesRead / processedDataSize) * sourceDataSize);

                return Percentage.GetPercentage(_prevBytesReadFromSource + dataSize, sourceSize);
            }
            else
            {
                // With no processed size known, falls back to plain source progress.
                return Progress;
            }
        }

        /// <summary>
        /// Reads a sequence of bytes from the current Pelridor.Common.IO.Stream and transforms (compresses)
        /// and advances the position within the stream by the number of bytes read.
        /// </summary>
        /// <returns>The number of bytes read.</returns>
        public override Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
        {
            // The returned count is of transformed bytes, which can differ from the source bytes
            // consumed; only the latter drive progress.
            Int32 bytesRead = stream.Read(buffer, offset, count);

            // It is not possible to rely on Position property for compressed data

            if (compressionStream != null)
            {
                // Assigned, not accumulated, so the counter property is taken as a running total
                // of source bytes.
                bytesReadFromSource = compressionStream.BytesReadFromSource;
            }
            else
            {
                bytesReadFromSource = transparentStream.BytesRead;
            }

            return bytesRead;
        }

        #endregion Methods

        #region Other Members (1)

        // Protected Methods (1) 

        /// <summary>
        /// Releases the unmanaged resources used by the Pelridor.Common.IO.TransformationReader and optionally
        /// releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(Boolean disposing)
        {
            try
            {
                if (disposing && stream != null)
                {
                    // The outermost stream is closed first, then the checksum is read. Clearing
                    // stream in finally is what unlocks BytesRead and Checksum, even if Close
                    // threw.
                    stream.Close();
                    checksum = checksumStream.Checksum;
                }
            }
            finally
            {
                transparentStream = null;
                checksumStream = null;
                compressionStream = null;

                stream = null;

                base.Dispose(disposing);
            }
        }

        #endregion Other Members
    }
}
