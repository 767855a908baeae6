using System;
using System.Text;

namespace Pelridor.Common.Utils
{
	/// <summary>
	/// Short random names of lower-case letters and digits.
	/// </summary>
	public static class RandomAlphanumericString
	{
		private const string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
		private static readonly Random random = new Random();

		public static string Create()
		{
			StringBuilder result = new StringBuilder();
			lock (random)
			{
				for (int i = 0; i < 8; i++)
					result.Append(chars[random.Next(chars.Length)]);
			}
			return result.ToString();
		}
	}
}
