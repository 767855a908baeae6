/*
 * Minimum of a long and an int, converted back to int by Convert.ToInt32, which throws when the
 * result is out of int range.
 */
using System;

namespace Pelridor.Common.Math
{
	public static class MathExt
	{
		public static int Min(long val1, int val2) // convenience versions
		{
			return Convert.ToInt32((System.Math.Min(val1, val2)));
		}

		public static int Min(int val1, long val2)
		{
			return Convert.ToInt32((System.Math.Min(val1, val2)));
		}
	}
}
