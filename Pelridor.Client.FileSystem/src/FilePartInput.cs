/*
 * Builds a data block description whose Header is the decoded form of an encoded header.
 * DecodeHeader writes the encoded bytes through a FilePartWriter, which decrypts and then
 * decompresses them into a memory stream. The result becomes the base Header, and OutputHeader
 * keeps the bytes as they were given. The two constructors differ only in whether size, checksum
 * and header come from a FilePartOutput or from a PartialDataDescription.
 */
using System;
using System.IO;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;

namespace Pelridor.Client.FileSystem
{
	public class FilePartInput : PartialFileDataBlock
	{
		private Guid dataBlockUID;
		private byte[] outputHeader;
		
		private static byte[] DecodeHeader(byte[] headerCipherText, CompressionMethod compressionMethod,
			                                   Cipher cipher)
		{
			MemoryStream mStream = new MemoryStream();
			
			FilePartWriter writer =
				new FilePartWriter(mStream, compressionMethod, cipher, false);
			writer.Write(headerCipherText, 0, headerCipherText.Length);
			// The writer is closed before ToArray so that its output into mStream is complete.
			writer.Close();
			
			return mStream.ToArray();
		}
		
		private FilePartInput()
		{
		}
		
		public FilePartInput(FilePartOutput filePartOutput,
			CompressionMethod compressionMethod, Cipher cipher) :
		
			base(
				DecodeHeader(filePartOutput.Header, compressionMethod, cipher),
				filePartOutput.DataSize, filePartOutput.DataChecksum)
		{
			dataBlockUID = filePartOutput.DataBlockUID;
			outputHeader = filePartOutput.Header;
		}
		
		public FilePartInput(Guid dataBlockUID, PartialDataDescription dataDescription,
			CompressionMethod compressionMethod, Cipher cipher) :
		
			base(
				DecodeHeader(dataDescription.Header, compressionMethod, cipher),
				dataDescription.PartSize, dataDescription.PartChecksum)
		{
			this.dataBlockUID = dataBlockUID;
			outputHeader = dataDescription.Header;
		}
		
		public Guid DataBlockUID
		{
			get { return dataBlockUID; }
		}

		public byte[] OutputHeader
		{
			get { return outputHeader; }
		}
	}
}
