/*
 * Read-through wrapper that holds the average read rate at or below a limit. Before each read, it
 * sleeps while the rate measured since the first read exceeds the limit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Pelridor.Common.Conversion;
using Pelridor.Common.Math;
using Pelridor.Common.Net;

namespace Pelridor.Common.IO
{
	public class ThrottledReader : TransformationReader
	{
		private Stream source;
		private int speedLimit;
		private bool leaveInnerStreamOpen;
		private long bytesRead;
		private Stopwatch timer;

		#region Constructors

		private ThrottledReader() { }

		#endregion

		#region Methods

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
				// Stopping the timer freezes the elapsed time, so BytesPerSecond keeps reporting
				// the final average after disposal.
				timer.Stop();
				base.Dispose(disposing);
			}
		}

		private int getBytesPerSecond()
		{
			long elapsedTicks = timer.ElapsedMilliseconds;
			if (0 < elapsedTicks)
			{
				// Divides bytes by elapsed milliseconds, truncating by integer division, then
				// converts the result through MetricConverter.OneToMilli. For example, 50,000
				// bytes after 100 ms gives 500 before conversion.
				return MetricConverter.OneToMilli(Convert.ToInt32(this.bytesRead / elapsedTicks));
			}
			else
			{
				return 0;
			}
		}

		public ThrottledReader(Stream source, int speedLimit, bool leaveInnerStreamOpen)
		{
			this.source = source;
			this.speedLimit = speedLimit;
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
			this.bytesRead = 0;
			this.timer = new Stopwatch();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (!timer.IsRunning)
			{
				timer.Start();
			}

			if (this.speedLimit != BandwidthLimit.Unlimited)
			{
				// The rate is an average since the first read, so pauses between reads build up
				// allowance that later reads can spend at full speed.
				while (speedLimit < getBytesPerSecond())
				{
					Thread.Sleep(Constants.IdleIntervalFast);
				}
			}

			int bytesRead = this.source.Read(buffer, offset, count);
			this.bytesRead += bytesRead;

			return bytesRead;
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
