/*
 * Produces the encoded form of one part of a source stream: at most partSize bytes are read,
 * hashed, optionally compressed and then encrypted. Read pulls data through EncryptionStream. That
 * stream reads from the compression stream, or for Store straight from FileChecksumStream, which
 * in turn reads from LimitedSourceReader over the source. The checksum therefore covers the plain
 * source bytes, and BytesRead reports how many source bytes have been consumed so far.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Pelridor.Properties;
using Pelridor.Common.Compression;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.Deflate64;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;

namespace Pelridor.Client.FileSystem
{
	internal class FilePartReader : TransformationReader
	{
		private LimitedSourceReader limitedSourceReader;
		private FileChecksumStream checksumStream;
		private CompressionStream compressionStream;
		private EncryptionStream stream;
		
		/// <summary>
		/// Counts source bytes consumed, not bytes returned by Read; the two can differ once
		/// compression is in the chain.
		/// </summary>
		private int bytesReadFromSource;
		private byte[] checksum;

		private FilePartReader()
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && stream != null)
				{
					stream.Close();
					// The checksum is taken from checksumStream after the outermost stream is
					// closed, so it covers the source bytes that were read.
					checksum = checksumStream.Checksum;
				}
			}
			finally
			{
				limitedSourceReader = null;
				checksumStream = null;
				compressionStream = null;
				stream = null;

				base.Dispose(disposing);
			}
		}
		
		public FilePartReader(Stream source, CompressionMethod compressionMethod,
			CompressionLevel compressionLevel, Cipher cipher,
			bool leaveInnerStreamOpen, int partSize)
		{
			limitedSourceReader = new LimitedSourceReader(source, leaveInnerStreamOpen, partSize);
			checksumStream = new FileChecksumStream(limitedSourceReader, CryptoStreamMode.Read);
			
			switch (compressionMethod)
			{
				case CompressionMethod.Store:
					compressionStream = null;
					stream = new EncryptionStream(checksumStream, cipher);
					break;
					
				case CompressionMethod.Deflate:
					compressionStream =
						new DeflateCompressionStream(checksumStream, compressionLevel);
					stream =
						new EncryptionStream(compressionStream, cipher);
					break;
				
				case CompressionMethod.Deflate64:
					compressionStream =
						new Deflate64CompressionStream(checksumStream, compressionLevel);
					stream =
						new EncryptionStream(compressionStream, cipher);
					break;
					
				case CompressionMethod.LZ4:
					compressionStream =
						new LZ4CompressionStream(checksumStream, compressionLevel,
							LZ4Codec.Instance);
					stream =
						new EncryptionStream(compressionStream, cipher);
					break;
			}
			
			bytesReadFromSource = 0;
			checksum = null;
		}
		
		public override int Read(byte[] buffer, int offset, int count)
		{
			int bytesRead = stream.Read(buffer, offset, count);
			
			// With compression the count comes from the compression stream, otherwise from the
			// limiting reader; Convert.ToInt32 throws OverflowException if the value exceeds
			// int.MaxValue.
			if (compressionStream != null)
			{
				bytesReadFromSource = Convert.ToInt32(compressionStream.BytesReadFromSource);
			}
			else
			{
				bytesReadFromSource = Convert.ToInt32(limitedSourceReader.BytesRead);
			}
			
			return bytesRead;
		}
		
		public int BytesRead
		{
			get
			{
				// Unlike Checksum, this can be read while the reader is still open.
				return bytesReadFromSource;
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
