using System;
using System.IO;

namespace Pelridor.Common.Compression.LZ4
{
    /// <summary>
    /// Represents a stream that takes LZ4 compressed blocks and writes them decompressed to its stream.
    /// </summary>
    public class LZ4DecompressionStream : DecompressionStream
    {
        private Stream stream;
        private readonly ILZ4Codec codec;
        private readonly MemoryStream pending = new MemoryStream();
        private long bytesWrittenToDestination;

        public LZ4DecompressionStream(Stream stream, ILZ4Codec codec)
            : base()
        {
            this.stream = stream;
            this.codec = codec;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            pending.Write(buffer, offset, count);

            byte[] data = pending.GetBuffer();
            int length = (int)pending.Length;
            int position = 0;

            while (LZ4Entry.HeaderLength <= length - position)
            {
                int entryLength = LZ4Entry.HeaderLength + BitConverter.ToInt32(data, position);
                if (length - position < entryLength)
                {
                    break;
                }
                byte[] entry = new byte[entryLength];
                Buffer.BlockCopy(data, position, entry, 0, entryLength);
                byte[] output = LZ4Entry.Decode(codec, entry);
                stream.Write(output, 0, output.Length);
                bytesWrittenToDestination += output.Length;
                position += entryLength;
            }

            byte[] rest = new byte[length - position];
            Buffer.BlockCopy(data, position, rest, 0, rest.Length);
            pending.SetLength(0);
            pending.Write(rest, 0, rest.Length);
        }

        public override long BytesWrittenToDestination
        {
            get { return bytesWrittenToDestination; }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && stream != null)
                {
                    stream.Close();
                }
            }
            finally
            {
                stream = null;
                base.Dispose(disposing);
            }
        }
    }
}
