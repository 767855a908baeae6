/*
 * ReadToEnd reads from the stream's current position in chunks of Constants.BufferSize until Read
 * returns 0, and returns the bytes as a new array.
 */
using System.IO;

namespace Pelridor.Common.IO
{
	public static class PelridorCommonIOExtensions
	{
		public static byte[] ReadToEnd(this Stream stream)
		{
			MemoryStream mstream = new MemoryStream();
			byte[] buffer = new byte[Constants.BufferSize];
			int bytesRead;

			do
			{
				bytesRead = stream.Read(buffer, 0, Constants.BufferSize);

				if (0 < bytesRead)
				{
					mstream.Write(buffer, 0, bytesRead);
				}
			}
			while (0 < bytesRead);

			return mstream.ToArray();
		}
	}
}
