/*
 * Wraps a 32-bit CRC computed by Xceed's ChecksumStream over a byte array with seed 0, and lets
 * checksums be compared by value or read as an int or a hex string.
 */
using EE = Xceed.Compression;
using EEF = Xceed.Compression.Formats;

using Pelridor.Common.Conversion;

namespace Pelridor.Common.IO
{
	public class CRC32
	{
		static CRC32()
		{
			// Sets the Xceed license key once, before any checksum method of the class runs.
			EE::Licenser.LicenseKey = Constants.XceedCompressionLicenseKey;
		}

		private const int size = 4;

		private int checksum;

		private CRC32() { }

		public CRC32(int checksum)
		{
			this.checksum = checksum;
		}

		public static CRC32 Calculate(byte[] data)
		{
			return Calculate(data, data.Length);
		}

		public static CRC32 Calculate(byte[] data, int dataSize)
		{
			CRC32 result = new CRC32();
			result.checksum = EEF::ChecksumStream.CalculateCrc32(data, 0, dataSize, 0);

			return result;
		}

		public static int Size { get { return size; } }

		public bool Compare(CRC32 checksum)
		{
			return this.checksum == checksum.checksum;
		}

		public int GetAsInt32()
		{
			return this.checksum;
		}

		public string GetAsString()
		{
			return HexConverter.GetHexString(this.checksum);
		}
	}
}
