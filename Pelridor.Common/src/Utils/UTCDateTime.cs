using System;

namespace Pelridor.Common.Utils
{
	/// <summary>
	/// Dates as the backup server keeps them: in UTC.
	/// </summary>
	public static class UTCDateTime
	{
		public static readonly DateTime MinValue = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
		public static readonly DateTime MaxValue = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);

		/// <summary>
		/// The date in UTC; the extreme dates stay as they are.
		/// </summary>
		public static DateTime Create(DateTime value)
		{
			if (value == DateTime.MinValue || value == DateTime.MaxValue)
			{
				return DateTime.SpecifyKind(value, DateTimeKind.Utc);
			}
			return value.ToUniversalTime();
		}

		public static DateTime ToLocalTime(DateTime value)
		{
			if (value == DateTime.MinValue || value == DateTime.MaxValue)
			{
				return DateTime.SpecifyKind(value, DateTimeKind.Local);
			}
			return DateTime.SpecifyKind(value, DateTimeKind.Utc).ToLocalTime();
		}
	}

	/// <summary>
	/// Compares file modification dates with the tolerance of file systems that keep them coarsely.
	/// </summary>
	public static class DateTimeComparer
	{
		/// <summary>
		/// The tolerance in milliseconds.
		/// </summary>
		public const long MaxDifference = 2000;

		/// <summary>
		/// True when the two dates differ by more than MaxDifference.
		/// </summary>
		public static bool Compare(DateTime first, DateTime second)
		{
			return TimeSpan.FromMilliseconds(MaxDifference) < (first.ToUniversalTime() - second.ToUniversalTime()).Duration();
		}
	}

	public static class SizeUnit
	{
		public const long KB = 1024;
		public const long MB = 1024 * KB;
		public const long GB = 1024 * MB;
	}

	public static class TextSeparators
	{
		public const char SemicolonChar = ';';
		public const string SemicolonString = ";";
		public const char CommaChar = ',';
		public const string CommaString = ",";
	}

	public static class DirectoryName
	{
		/// <summary>
		/// The full path of the directory, ending with a directory separator.
		/// </summary>
		public static string GetFullPath(string path)
		{
			string result = System.IO.Path.GetFullPath(path);
			if (!result.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
			{
				result += System.IO.Path.DirectorySeparatorChar;
			}
			return result;
		}
	}

	public static class ByteArray
	{
		/// <summary>
		/// True when both arrays hold the same bytes.
		/// </summary>
		public static bool Compare(byte[] first, byte[] second)
		{
			if (first == null || second == null)
			{
				return first == second;
			}
			if (first.Length != second.Length)
			{
				return false;
			}
			for (int i = 0; i < first.Length; i++)
			{
				if (first[i] != second[i])
				{
					return false;
				}
			}
			return true;
		}
	}

	public static class ByteBuffer
	{
		/// <summary>
		/// Grows the buffer by count bytes at its end.
		/// </summary>
		public static void ResizeRight(ref byte[] buffer, int count)
		{
			Array.Resize(ref buffer, buffer.Length + count);
		}

		/// <summary>
		/// Drops count bytes from the start of the buffer.
		/// </summary>
		public static void ResizeLeft(ref byte[] buffer, int count)
		{
			byte[] result = new byte[buffer.Length - count];
			Buffer.BlockCopy(buffer, count, result, 0, result.Length);
			buffer = result;
		}
	}
}

namespace Pelridor.Common.Utils
{
	public static class Formatter
	{
		private static readonly string[] units = { "B", "KB", "MB", "GB", "TB" };

		/// <summary>
		/// A size in bytes as text in the largest unit it reaches, e.g. 1.5 MB.
		/// </summary>
		public static string FormatSize(long size)
		{
			double value = size;
			int unit = 0;
			while (SizeUnit.KB <= System.Math.Abs(value) && unit < units.Length - 1)
			{
				value /= SizeUnit.KB;
				unit++;
			}
			return string.Format("{0:0.##} {1}", value, units[unit]);
		}
	}
}
