/*
 * Integer percentage helpers based on a factor of 100. Divisions truncate, so 7 of 8 gives 700 / 8
 * = 87, and 25 percent of 200 gives 50.
 */
using System;

namespace Pelridor.Common.Math
{
	public static class Percentage
	{
		private static readonly int factor = 100;

		public static int Factor
		{
			get
			{
				return factor;
			}
		}

		public static int GetPercentage(long value, long baseValue, bool noOverflow)
		{
			// A base of zero or below returns 0 instead of dividing; noOverflow caps the result at
			// 100.
			if (0 < baseValue)
			{
				if (noOverflow)
				{
					return System.Math.Min(Convert.ToInt32(factor * value / baseValue), factor);
				}
				else
				{
					return Convert.ToInt32(factor * value / baseValue);
				}
			}
			else
			{
				return 0;
			}
		}

		public static int GetPercentage(long value, long baseValue)
		{
			return GetPercentage(value, baseValue, false);
		}

		public static long GetValue(int percentage, long baseValue)
		{
			return percentage * baseValue / factor;
		}

		public static int GetValue(int percentage, int baseValue)
		{
			return percentage * baseValue / factor;
		}
	}
}
