/*
 * Reads at most a set number of bytes from a source stream and hashes them, so a caller can test
 * whether a stretch of the source has an expected size and checksum. Data passes from the source
 * through LimitedSourceReader and then FileChecksumStream, and Read counts what comes out.
 * BytesRead and Checksum can be read only after the reader is closed, because the checksum is
 * copied from the hash stream as it closes.
 */
using System.IO;
using System.Security.Cryptography;
using Pelridor.Properties;
using Pelridor.Common.IO;

namespace Pelridor.Client.FileSystem
{
	internal class FilePartChecksumReader : TransformationReader
	{
		private LimitedSourceReader limitedSourceReader;
		private FileChecksumStream stream;
		
		private int bytesReadFromSource;
		private byte[] checksum;

		private FilePartChecksumReader()
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && stream != null)
				{
					stream.Close();
					// The checksum is copied only after the hash stream has closed, and it stays
					// null when disposing is false.
					checksum = stream.Checksum;
				}
			}
			finally
			{
				limitedSourceReader = null;
				stream = null;

				base.Dispose(disposing);
			}
		}
		
		public FilePartChecksumReader(Stream source, bool leaveInnerStreamOpen, int partSize)
		{
			limitedSourceReader = new LimitedSourceReader(source, leaveInnerStreamOpen, partSize);
			stream = new FileChecksumStream(limitedSourceReader, CryptoStreamMode.Read);
			
			bytesReadFromSource = 0;
			checksum = null;
		}
		
		public override int Read(byte[] buffer, int offset, int count)
		{
			int bytesRead = stream.Read(buffer, offset, count);
			bytesReadFromSource += bytesRead;
			
			return bytesRead;
		}
		
		public int BytesRead
		{
			get
			{
				if (stream == null)
				{
					return bytesReadFromSource;
				}
				
				throw new PelridorInvalidOperationException(
					GlobalResources.StreamIsOpenError);
			}
		}

		public byte[] Checksum
		{
			get
			{
				if (stream == null)
				{
					return checksum;
				}
				
				throw new PelridorInvalidOperationException(
					GlobalResources.StreamIsOpenError);
			}
		}
	}
}
