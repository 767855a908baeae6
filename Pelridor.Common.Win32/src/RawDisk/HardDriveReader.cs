using System;
using System.IO;

namespace Pelridor.Common.Win32.RawDisk
{
    /// <summary>
    /// Reads a whole hard drive, sector after sector; its length is the drive's size.
    /// </summary>
    public class HardDriveReader : Stream
    {
        private readonly HardDrive hardDrive;
        private FileStream stream;
        private long position;

        public HardDriveReader(HardDrive hardDrive)
        {
            this.hardDrive = hardDrive;
            this.stream = RawDiskStream.OpenRead(hardDrive);
            this.position = 0;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return true; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { return (long)hardDrive.Size; } }

        public override long Position
        {
            get { return position; }
            set { Seek(value, SeekOrigin.Begin); }
        }

        /// <summary>
        /// Devices are read in whole sectors, so the count is cut to a multiple of the sector size
        /// (the drive's size is one as well).
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int sectorSize = System.Math.Max(hardDrive.SectorSize, 1);
            int length = (int)System.Math.Min(count - count % sectorSize, Length - position);

            if (length <= 0)
            {
                return 0;
            }
            int read = stream.Read(buffer, offset, length);
            position += read;
            return read;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            long target = origin == SeekOrigin.Begin ? offset : origin == SeekOrigin.Current ? position + offset : Length + offset;

            position = stream.Seek(target, SeekOrigin.Begin);
            return position;
        }

        public override void Flush()
        {
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && stream != null)
            {
                stream.Dispose();
                stream = null;
            }
            base.Dispose(disposing);
        }
    }
}
