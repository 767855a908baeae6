using System.IO;

namespace Pelridor.Common.IO
{
	/// <summary>
	/// Passes reads and writes through to its stream, counting the bytes.
	/// </summary>
	public class TransparentStream : Stream
	{
		private readonly Stream stream;
		private readonly bool leaveInnerStreamOpen;

		public TransparentStream(Stream stream, bool leaveInnerStreamOpen)
		{
			this.stream = stream;
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			int bytesRead = stream.Read(buffer, offset, count);
			BytesRead += bytesRead;
			return bytesRead;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
			BytesWritten += count;
		}

		public override void Flush() { stream.Flush(); }
		public override long Seek(long offset, SeekOrigin origin) { return stream.Seek(offset, origin); }
		public override void SetLength(long value) { stream.SetLength(value); }
		public override bool CanRead { get { return stream.CanRead; } }
		public override bool CanSeek { get { return stream.CanSeek; } }
		public override bool CanWrite { get { return stream.CanWrite; } }
		public override long Length { get { return stream.Length; } }
		public override long Position { get { return stream.Position; } set { stream.Position = value; } }

		public long BytesRead { get; private set; }
		public long BytesWritten { get; private set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && !leaveInnerStreamOpen)
			{
				stream.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
