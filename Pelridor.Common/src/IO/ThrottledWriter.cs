/*
 * Write-through counterpart of the throttled reader. Before each non-empty write, it sleeps in
 * short steps while the average rate since the first write is above the limit, unless the limit is
 * BandwidthLimit.Unlimited.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Pelridor.Common.Conversion;
using Pelridor.Common.Net;

namespace Pelridor.Common.IO
{
	public class ThrottledWriter : TransformationWriter
	{
		private Stream destination;
		private int speedLimit;
		private bool leaveInnerStreamOpen;
		private long bytesWritten;
		private Stopwatch timer;

		#region Constructors

		private ThrottledWriter() { }

		#endregion

		#region Methods

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (destination != null) && !leaveInnerStreamOpen)
				{
					destination.Close();
				}
			}
			finally
			{
				destination = null;
				// Stopping the timer freezes the elapsed time, so BytesPerSecond keeps its final
				// value after disposal.
				timer.Stop();
				base.Dispose(disposing);
			}
		}

		private int getBytesPerSecond()
		{
			long elapsedTicks = timer.ElapsedMilliseconds;
			if (0 < elapsedTicks)
			{
				return MetricConverter.OneToMilli( Convert.ToInt32(this.bytesWritten / elapsedTicks));
			}
			else
			{
				return 0;
			}
		}

		public ThrottledWriter(Stream destination, int speedLimit, bool leaveInnerStreamOpen)
		{
			this.destination = destination;
			this.speedLimit = speedLimit;
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
			this.bytesWritten = 0;
			this.timer = new Stopwatch();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			// Empty writes return at once and do not start the timer, so the measured period
			// begins with the first real write.
			if (0 < count)
			{
				if (!timer.IsRunning)
				{
					timer.Start();
				}

				if (this.speedLimit != BandwidthLimit.Unlimited)
				{
					while (speedLimit < getBytesPerSecond())
					{
						Thread.Sleep(Constants.IdleIntervalFast);
					}
				}

				this.destination.Write(buffer, offset, count);
				// Bytes are counted only after the destination accepts them, so the rate check for
				// the next write includes them.
				bytesWritten += count;
			}
		}

		#endregion

		#region Properties

		public int BytesPerSecond
		{
			get
			{
				return getBytesPerSecond();
			}
		}

		#endregion
	}
}
