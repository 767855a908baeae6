using System;
using System.IO;

namespace Pelridor.Common.Compression.LZ4
{
    /// <summary>
    /// Represents a stream that reads its source and gives it LZ4 compressed, block by block.
    /// </summary>
    public class LZ4CompressionStream : CompressionStream
    {
        private Stream source;
        private readonly ILZ4Codec codec;
        private byte[] dataBlock;
        private byte[] entry;
        private int entryPosition;
        private long bytesCompressed;
        private long bytesReadFromSource;

        public LZ4CompressionStream(Stream source, CompressionLevel level, ILZ4Codec codec)
            : base()
        {
            this.source = source;
            this.codec = codec;
            this.dataBlock = new byte[Constants.CompressionBlockSize];
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int totalCopied = 0;

            while (totalCopied < count)
            {
                if (entry == null)
                {
                    int sourceCount = source.Read(dataBlock, 0, dataBlock.Length);
                    if (sourceCount <= 0)
                    {
                        break;
                    }
                    bytesCompressed += sourceCount;
                    entry = LZ4Entry.Encode(codec, dataBlock, sourceCount);
                    entryPosition = 0;
                }

                int chunk = System.Math.Min(entry.Length - entryPosition, count - totalCopied);
                Buffer.BlockCopy(entry, entryPosition, buffer, offset + totalCopied, chunk);
                entryPosition += chunk;
                totalCopied += chunk;

                if (entryPosition == entry.Length)
                {
                    entry = null;
                    bytesReadFromSource = bytesCompressed;
                }
            }
            return totalCopied;
        }

        public override long BytesReadFromSource
        {
            get { return bytesReadFromSource; }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && source != null)
                {
                    source.Close();
                }
            }
            finally
            {
                source = null;
                dataBlock = null;
                entry = null;
                base.Dispose(disposing);
            }
        }
    }
}
