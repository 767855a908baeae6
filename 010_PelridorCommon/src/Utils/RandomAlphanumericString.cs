using System;
using System.Text;

namespace Pelridor.Common.Utils
{
	/// <summary>
<<<<<<< HEAD
	/// Short random names of lower-case letters and digits.
=======
	/// Creates short random strings of lower-case letters and digits.
>>>>>>> hwpf
	/// </summary>
	public static class RandomAlphanumericString
	{
		private const string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
<<<<<<< HEAD
=======
		private const int length = 8;
>>>>>>> hwpf
		private static readonly Random random = new Random();

		public static string Create()
		{
<<<<<<< HEAD
			StringBuilder result = new StringBuilder();
			lock (random)
			{
				for (int i = 0; i < 8; i++)
					result.Append(chars[random.Next(chars.Length)]);
			}
=======
			StringBuilder result = new StringBuilder(length);
			lock (random)
				for (int i = 0; i < length; i++)
					result.Append(chars[random.Next(chars.Length)]);
>>>>>>> hwpf
			return result.ToString();
		}
	}
}
