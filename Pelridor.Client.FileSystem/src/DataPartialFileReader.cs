/*
 * Produces the outgoing form of a whole file. Each Read pulls source bytes through a SHA-1
 * checksum stream, an optional compression stream and an encryption stream. Callers therefore get
 * compressed, encrypted bytes while the plain source is hashed along the way. The reader counts
 * source bytes consumed to report progress, and it can map the progress of a later processing
 * stage back onto those source bytes. BytesRead and Checksum become available only after Dispose,
 * which closes the chain and captures the hash.
 */
using System;
using System.IO;
using System.Security.Cryptography;

using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Compression;
using Pelridor.Common.Conversion;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.Deflate64;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
    public class DataPartialFileReader : TransformationReader, ISourceInfo
    {
        long sourceSize;
        EncryptionStream stream;
        TransparentStream transparentStream;
        FileChecksumStream checksumStream;
        CompressionStream compressionStream;
        byte[] checksum;
        /// <summary>
        /// This counts source bytes consumed so far, and Read refreshes it after every call.
        /// </summary>
        long bytesReadFromSource;
        /// <summary>
        /// This holds the mark before the latest one, which is the starting offset of the current
        /// batch.
        /// </summary>
        long _prevBytesReadFromSource;
        /// <summary>
        /// This holds the value of bytesReadFromSource at the latest
        /// NotifyProcessedDataReadingStarted call.
        /// </summary>
        long prevBytesReadFromSource;
        /// <summary>
        /// This holds the source bytes read between the last two marks.
        /// </summary>
        long sourceDataSize;

        DataPartialFileReader() { }
        
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (stream != null)
                    {
                        stream.Close();
                        // The hash is captured after closing because FileChecksumStream.Checksum
                        // throws while its inner stream is open.
                        checksum = checksumStream.Checksum;
                    }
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

        public DataPartialFileReader(Stream source, CompressionMethod compressionMethod, CompressionLevel compressionLevel, EncryptionKey encryptionKey, byte[] keySalt)
        {
            // The source is rewound so that the hash and the byte counts cover the whole source,
            // whatever its current position.
            source.Seek(0, SeekOrigin.Begin);

            sourceSize = source.Length;
            // Counts raw source bytes, and the reader uses this count for progress when there is
            // no compression stage.
            transparentStream = new TransparentStream(source, true);
            checksumStream = new FileChecksumStream(transparentStream, CryptoStreamMode.Read);

            // The chain runs source, hash, compress, encrypt. Any method not listed here leaves
            // stream unset.
            switch (compressionMethod)
            {
                case CompressionMethod.None:
                    compressionStream = null;
                    stream = new EncryptionStream(checksumStream, encryptionKey, keySalt);
                    break;

                case CompressionMethod.Deflate:
                    compressionStream = new DeflateCompressionStream(checksumStream, compressionLevel);
                    stream = new EncryptionStream(compressionStream, encryptionKey, keySalt);
                    break;

                case CompressionMethod.Deflate64:
                    compressionStream = new Deflate64CompressionStream(checksumStream, compressionLevel);
                    stream = new EncryptionStream(compressionStream, encryptionKey, keySalt);
                    break;

                case CompressionMethod.LZ4:
                    compressionStream = new LZ4CompressionStream(checksumStream, compressionLevel, LZ4Codec.Instance);
                    stream = new EncryptionStream(compressionStream, encryptionKey, keySalt);
                    break;
            }

            checksum = null;
            bytesReadFromSource = 0;
            _prevBytesReadFromSource = 0;
            prevBytesReadFromSource = 0;
            sourceDataSize = 0;
        }

        #region ITransformationReader Members
        public override int Read(byte[] buffer, int offset, int count)
        {
            int bytesRead = stream.Read(buffer, offset, count);

            // With compression, the compressor's count of input consumed is used, because the
            // bytes returned by Read are encoded bytes, not source bytes.
            if (compressionStream != null)
                bytesReadFromSource = compressionStream.BytesReadFromSource;
            else
                bytesReadFromSource = transparentStream.BytesRead;

            return bytesRead;
        }

        /// <summary>
        /// Marks the start of a new processing batch. For example, calls made after 400 and then
        /// 1000 source bytes leave _prevBytesReadFromSource at 400, sourceDataSize at 600 and
        /// prevBytesReadFromSource at 1000.
        /// </summary>
        public void NotifyProcessedDataReadingStarted()
        {
            _prevBytesReadFromSource = prevBytesReadFromSource;

            sourceDataSize = bytesReadFromSource - prevBytesReadFromSource;
            prevBytesReadFromSource = bytesReadFromSource;
        }

        public int GetProcessedDataReadingProgress(long processedBytesRead, long processedDataSize)
        {
            if (0 < processedDataSize)
            {
                // This scales processed-stage progress onto the batch's source bytes. For example,
                // 250 of 1000 processed bytes in a 600-byte batch starting at 400 gives 400 + 150
                // = 550, which then becomes a percentage of sourceSize.
                long sourceBytesRead = Convert.ToInt64(processedBytesRead * 1d / processedDataSize * sourceDataSize);

                return Percentage.GetPercentage(_prevBytesReadFromSource + sourceBytesRead, sourceSize);
            }

            // When processedDataSize is zero or negative, the method falls back to plain source
            // progress.
            return Progress;
        }

        /// <summary>
        /// Source progress
        /// </summary>
        public int Progress
        {
            get { return Percentage.GetPercentage(bytesReadFromSource, sourceSize); }
        }

        /// <summary>
        /// Actual number of bytes read from source file or stream
        /// </summary>
        public long BytesRead
        {
            get
            {
                // BytesRead is available only after Dispose has set stream to null.
                if (stream == null)
                    return bytesReadFromSource;

                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }

        public string Checksum
        {
            get
            {
                if (stream == null)
                    return HexConverter.GetHexString(checksum);

                throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
            }
        }
        #endregion
    }
}
