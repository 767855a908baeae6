/*
 * Write-through stream wrapper that forwards writes to the destination while keeping a running
 * CRC32 and byte count. The totals are exposed only after disposal nulls the destination, and
 * Checksum is null if nothing was written.
 */
using System.IO;

using EE = Xceed.Compression;
using EEF = Xceed.Compression.Formats;

using Pelridor.Common.Conversion;

namespace Pelridor.Common.IO
{
	public class CRC32Writer : TransformationWriter
	{
		static CRC32Writer()
		{
			EE::Licenser.LicenseKey = Constants.XceedCompressionLicenseKey;
		}

		private Stream destination;
		private bool leaveInnerStreamOpen;
		private long bytesWrittenToDestination;
		private int crc32Value;
		private bool hasValue;

		private CRC32Writer() { }

		protected override void Dispose(bool disposing)
		{
			try
			{
				// The destination is closed only on Dispose(true), and only when the caller did
				// not ask to keep it open.
				if (disposing && (destination != null) && !leaveInnerStreamOpen)
				{
					destination.Close();
				}
			}
			finally
			{
				destination = null;
				base.Dispose(disposing);
			}
		}

		#region Constructors

		public CRC32Writer(Stream destination, bool leaveInnerStreamOpen)
		{
			this.destination = destination;
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
			this.bytesWrittenToDestination = 0;
			this.crc32Value = 0;
			this.hasValue = false;
		}

		#endregion

		#region Methods

		public override void Write(byte[] buffer, int offset, int count)
		{
			// Zero-length writes are skipped entirely, so they neither reach the destination nor
			// set hasValue.
			if (0 < count)
			{
				destination.Write(buffer, offset, count);
				// The data is written to the destination first; the checksum is then updated using
				// the previous value as seed, giving one CRC over all written bytes.
				crc32Value = EEF::ChecksumStream.CalculateCrc32(buffer, offset, count, crc32Value);
				bytesWrittenToDestination += count;
				hasValue = true;
			}
		}

		#endregion

		#region Properties

		public long BytesWritten
		{
			get
			{
				if (destination == null)
				{
					return bytesWrittenToDestination;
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
				if (destination == null)
				{
					if (hasValue)
					{
						return HexConverter.GetHexString(crc32Value);
					}
					else
					{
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
