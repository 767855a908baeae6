using System;
using System.Threading;

namespace Pelridor.Common.Threading
{
	public static class ThreadUtils
	{
		/// <summary>
		/// Waits the given time, sleeping in slices of the idle interval (ms).
		/// </summary>
		public static void Wait(TimeSpan timeSpan, int idleInterval)
		{
			DateTime end = DateTime.UtcNow + timeSpan;
			for (TimeSpan left = timeSpan; TimeSpan.Zero < left; left = end - DateTime.UtcNow)
			{
				Thread.Sleep(System.Math.Min(idleInterval, (int)System.Math.Ceiling(left.TotalMilliseconds)));
			}
		}

		public static void Wait(TimeSpan timeSpan)
		{
			Wait(timeSpan, Constants.IdleIntervalMedium);
		}
	}
}
