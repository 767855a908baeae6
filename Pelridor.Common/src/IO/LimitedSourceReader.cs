using System;
using System.IO;

namespace Pelridor.Common.IO
{
	/// <summary>
	/// A LimitedSourceReader wraps a Stream and limits the amount of data
	/// that can be read. It does not write any data to the stream.
	/// </summary> 
	public class LimitedSourceReader : TransformationReader
	{
		private Stream source;
		private bool leaveInnerStreamOpen;
		private long limit;
		private long bytesToRead;
		private long bytesRead;

		private LimitedSourceReader() { }

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (source != null) && !leaveInnerStreamOpen)
				{
					source.Close();
				}
			}
			finally
			{
				source = null;
				base.Dispose(disposing);
			}
		}

		#region Constructors

		/// <summary>
		/// This class wraps a Stream and limits the amount of data read.
		/// </summary> 
		/// <param name="source">Source stream from which data is to be read.</param>
		/// <param name="leaveInnerStreamOpen">Indicates whether the inner stream is to
		/// be left open when closing this LimitedSourceReader.</param>
		/// <param name="limit">The maximum number of bytes that can be read.</param>
		public LimitedSourceReader(Stream source, bool leaveInnerStreamOpen, long limit)
		{
			this.source = source;
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
			this.limit = limit;
			this.bytesToRead = limit;
			this.bytesRead = 0;
		}

		#endregion

		#region Methods

		public override int Read(byte[] buffer, int offset, int count)
		{
			int localCount = Math.MathExt.Min(bytesToRead, count);	// It is ok to convert from long to int when the result is positive.
			int localRead = source.Read(buffer, offset, localCount);

			bytesToRead -= localRead;	// This decrementing is possible only after previous instruction has been finished.
			bytesRead += localRead;

			return localRead;
		}

		#endregion

		#region Properties

		public override long Length
		{
			get
			{
				return System.Math.Min(source.Length, this.limit);
			}
		}

		public long BytesRead
		{
			get
			{
				return bytesRead;
			}
		}

		#endregion
	}
}
