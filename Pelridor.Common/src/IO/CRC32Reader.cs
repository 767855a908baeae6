/*
 * Read-through stream wrapper that keeps a running CRC32 and byte count over everything read from
 * the source. The totals can only be read after disposal nulls the source; before that, both
 * properties throw.
 */
using System.IO;

using EE = Xceed.Compression;
using EEF = Xceed.Compression.Formats;

using Pelridor.Common.Conversion;

namespace Pelridor.Common.IO
{
	public class CRC32Reader : TransformationReader
	{
		static CRC32Reader()
		{
			EE::Licenser.LicenseKey = Constants.XceedCompressionLicenseKey;
		}

		private Stream source;
		private bool leaveInnerStreamOpen;
		private long bytesReadFromSource;
		private int crc32Value;
		private bool hasValue;

		private CRC32Reader() { }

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
				// Nulled in finally so BytesRead and Checksum become readable even if closing the
				// source throws.
				source = null;
				base.Dispose(disposing);
			}
		}

		#region Constructors

		public CRC32Reader(Stream source)
			: this(source, false)
		{
		}

		public CRC32Reader(Stream source, bool leaveInnerStreamOpen)
		{
			this.source = source;
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
			this.bytesReadFromSource = 0;
			this.crc32Value = 0;
			this.hasValue = false;
		}

		#endregion

		#region Methods

		public override int Read(byte[] buffer, int offset, int count)
		{
			int bytesRead = source.Read(buffer, offset, count);

			if (0 < bytesRead)
			{
				// Seeding with the previous value means successive reads produce one checksum over
				// the whole stream, as if computed over the concatenated bytes.
				crc32Value = EEF::ChecksumStream.CalculateCrc32(buffer, offset, bytesRead, crc32Value);
				bytesReadFromSource += bytesRead;
				hasValue = true;
			}

			return bytesRead;
		}
		#endregion

		#region Properties

		public long BytesRead
		{
			get
			{
				if (source == null)
				{
					return bytesReadFromSource;
				}
				else
				{
					throw new PelridorInvalidOperationException(Properties.GlobalResources.StreamIsOpenError);
				}
			}
		}

		public string Checksum
		{
			get
			{
				if (source == null)
				{
					if (hasValue)
					{
						return HexConverter.GetHexString(crc32Value);
					}
					else
					{
						// Returns null rather than a hex string when no byte was ever read, which
						// marks an empty source.
						return null;
					}
				}
				else
				{
					throw new PelridorInvalidOperationException(Properties.GlobalResources.StreamIsOpenError);
				}
			}
		}

		#endregion
	}
}
