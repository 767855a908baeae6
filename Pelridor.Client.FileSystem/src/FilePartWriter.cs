/*
 * Decodes data written to it and passes the result to a destination stream, using the stream chain
 * of FilePartReader in the opposite direction. Written bytes go into a DecryptionStream, then into
 * a decompression stream unless the method is Store, and then into a TransparentStream over the
 * destination. Position counts the bytes handed to Write. BytesWritten counts decoded bytes that
 * reached the destination and is refreshed after each Write and again on Close.
 */
using System.IO;
using Pelridor.Properties;
using Pelridor.Common.Compression;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.Deflate64;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;

namespace Pelridor.Client.FileSystem
{
	internal class FilePartWriter : TransformationWriter
	{
		private bool leaveInnerStreamOpen;
		
		private TransparentStream transparentStream;
		private DecompressionStream decompressionStream;
		private Stream stream;

		/// <summary>
		/// Decoded bytes delivered to the destination, taken from the decompression stream's count
		/// when there is one and otherwise from the TransparentStream.
		/// </summary>
		private long bytesWrittenToDestination;
		private long position;
		
		private FilePartWriter()
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && stream != null)
				{
					// Closing can push remaining output to the destination, so the count is read
					// again afterwards.
					stream.Close();
					
					if (decompressionStream != null)
					{
						bytesWrittenToDestination = decompressionStream.BytesWrittenToDestination;
					}
					else
					{
						bytesWrittenToDestination = transparentStream.BytesWritten;
					}
				}
			}
			finally
			{
				transparentStream = null;
				decompressionStream = null;
				stream = null;

				base.Dispose(disposing);
			}
		}

		public FilePartWriter(Stream destination, CompressionMethod compressionMethod,
			Cipher cipher, bool leaveInnerStreamOpen)
		{
			this.leaveInnerStreamOpen = leaveInnerStreamOpen;
			transparentStream = new TransparentStream(destination, leaveInnerStreamOpen);

			switch (compressionMethod)
			{
				case CompressionMethod.Store:
					decompressionStream = null;
					stream = new DecryptionStream(transparentStream, cipher);
					break;
					
				case CompressionMethod.Deflate:
					decompressionStream = new DeflateDecompressionStream(transparentStream);
					stream = new DecryptionStream(decompressionStream, cipher);
					break;
				
				case CompressionMethod.Deflate64:
					decompressionStream = new Deflate64DecompressionStream(transparentStream);
					stream = new DecryptionStream(decompressionStream, cipher);
					break;
					
				case CompressionMethod.LZ4:
					decompressionStream = new LZ4DecompressionStream(transparentStream,
						LZ4Codec.Instance);
					stream = new DecryptionStream(decompressionStream, cipher);
					break;
			}
			
			bytesWrittenToDestination = 0;
			position = 0;
		}
		
		public override void Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
			
			if (decompressionStream != null)
			{
				bytesWrittenToDestination = decompressionStream.BytesWrittenToDestination;
			}
			else
			{
				bytesWrittenToDestination = transparentStream.BytesWritten;
			}
			
			// Advances by count, the encoded bytes accepted, however many decoded bytes reached
			// the destination.
			position += count;
		}
		
		public long BytesWritten
		{
			get
			{
				return bytesWrittenToDestination;
			}
		}
		
		public override long Position
		{
			get
			{
				return position;
			}
			// Seeking is not supported, and setting Position always throws.
			set
			{
				throw new PelridorNotSupportedException(
					GlobalResources.PropertyNotSupported);
			}
		}
	}
}
