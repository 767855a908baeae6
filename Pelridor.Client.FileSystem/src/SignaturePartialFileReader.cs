/*
 * Produces an rdiff signature of a source file on the first Read and serves it through an
 * encryption stream. processSource writes the signature to the destination path, reopens it for
 * reading and wraps it in a byte-counting TransparentStream under an EncryptionStream. Read
 * records how many signature bytes that stream has consumed, and Progress compares this with the
 * signature length. The ISourceInfo members let a consumer that processes output in chunks map its
 * own progress back onto signature bytes. BytesRead is only available after disposal.
 */
using System;
using System.IO;
using System.Threading;
using Pelridor.Common.Cryptography;
using Pelridor.Common.FileSystem;
using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Common.Win32.IO;
using Pelridor.Common.Win32.Rdiff;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
	public class SignaturePartialFileReader : TransformationReader, ISourceInfo
	{
		private FileStream source;
		private EncryptionKey encryptionKey;
		private byte[] keySalt;
		private SignatureFile signatureFile;
		private FilePath destinationFilePath;
		private ManualResetEvent abortCommandEvent;
		private long sourceSize;
		private EncryptionStream stream;
		private TransparentStream transparentStream;
		private long bytesReadFromSource;
		/// <summary>
		/// Start of the chunk marked by the latest NotifyProcessedDataReadingStarted;
		/// prevBytesReadFromSource holds the mark for the next chunk.
		/// </summary>
		private long _prevBytesReadFromSource;
		private long prevBytesReadFromSource;
		/// <summary>
		/// Signature bytes consumed between the last two notifications.
		/// </summary>
		private long sourceDataSize;
		private bool isOpen;

		protected override void Dispose(bool disposing)
		{
			try 
			{
				if (disposing)
				{
					if (signatureFile != null)
					{
						signatureFile.Close();
					}

					if (stream != null)
					{
						stream.Close();
					}

					isOpen = false;
				}
			} 
			finally 
			{ 
				// Cleared even if a Close call throws, and base disposal still runs.
				transparentStream = null;
				signatureFile     = null;
				stream            = null;

				base.Dispose(disposing);
			}
		}

		private void processSource()
		{
			signatureFile = SignatureFile.Define(destinationFilePath.Value);

			bool commandIsSuccessful = false;

			try
			{
				// Later checks override earlier ones, so thresholds must stay ascending; each is a
				// multiple of 1,024,000,000 bytes. A 15,000,000,000-byte source passes the 5 and
				// 12 steps but not 20, giving 8192.
				int bufferSize = 1024 * 2; // 2kb

				long sourceLength = source.Length;

				if (5 * (long)1024 * 1000000 < sourceLength)
				{
					bufferSize = 4096; // 4kb
				}

				if (12 * (long)1024 * 1000000 < sourceLength)
				{
					bufferSize = 8192; // 8kb
				}

				if (20 * (long)1024 * 1000000 < sourceLength)
				{
					bufferSize = 10240; // 10kb
				}

				if (32 * (long)1024 * 1000000 < sourceLength)
				{
					bufferSize = 1024 * 12; // 12kb
				}

				if (50 * (long)1024 * 1000000 < sourceLength)
				{
					bufferSize = 1024 * 16; // 16kb
				}

				if (100 * (long)1024 * 1000000 < sourceLength)
				{
					bufferSize = 1024 * 32; // 32kb
				}

				// The source must be a FileStreamExt, because its Path is what the command reads.
				RdiffCommandResult commandResult = CreateSignatureCommand.Execute((source as FileStreamExt).Path, signatureFile, 
					bufferSize, true, abortCommandEvent);

				if (commandResult.IsSuccess)
				{
					commandIsSuccessful = true;

					signatureFile.OpenFileRead();

					transparentStream = new TransparentStream(signatureFile.Stream, false);
					stream            = new EncryptionStream(transparentStream, encryptionKey, keySalt);
					// Progress is measured against the signature length, not the source file
					// length.
					sourceSize        = signatureFile.Stream.Length;
				}
				else
				{
					throw new PelridorFileSystemException(
						GlobalResources.RdiffCommandFailedErrorFormat, new object[] { commandResult.CommandError });
				}
			}
			finally
			{
				// Only a failed or throwing command marks the file for deletion; once the flag is
				// set, later errors in this block do not.
				if (!commandIsSuccessful)
				{
					signatureFile.SetShouldDelete();
				}
			}
		}

		private SignaturePartialFileReader(FileStream source, EncryptionKey encryptionKey, byte[] keySalt)
		{
			this.source        = source;
			this.encryptionKey = encryptionKey;
			this.keySalt       = keySalt;

			signatureFile = null;
			sourceSize = 0;

			stream = null;
			transparentStream = null;

			bytesReadFromSource = 0;

			_prevBytesReadFromSource = 0;

			prevBytesReadFromSource = 0;
			sourceDataSize = 0;

			isOpen = true;
		}

		public SignaturePartialFileReader(FileStream source, EncryptionKey encryptionKey, byte[] keySalt, 
			FilePath destinationFilePath, ManualResetEvent abortCommandEvent) 
			: this(source, encryptionKey, keySalt)
		{
			this.destinationFilePath = destinationFilePath;
			this.abortCommandEvent   = abortCommandEvent;
		}

		#region Reader Members

		public override int Read(byte[] buffer, int offset, int count)
		{
			// The signature is built lazily on the first Read.
			if (signatureFile == null)
			{
				processSource();
			}

			int result = stream.Read(buffer, offset, count);

			// Counts bytes pulled from the signature file, which can differ from the count
			// returned after encryption.
			bytesReadFromSource = transparentStream.BytesRead;

			return result;
		}

		#endregion

		#region ISourceInfo Members

		/// <summary>
		/// With counts of 100 and then 250 at two calls, the second leaves _prevBytesReadFromSource
		/// 100, sourceDataSize 150 and prevBytesReadFromSource 250.
		/// </summary>
		public void NotifyProcessedDataReadingStarted()
		{
			_prevBytesReadFromSource = prevBytesReadFromSource;
			sourceDataSize = bytesReadFromSource - prevBytesReadFromSource;
			prevBytesReadFromSource = bytesReadFromSource;
		}

		public int GetProcessedDataReadingProgress(long processedBytesRead, long processedDataSize)
		{
			if (0 < processedDataSize)
			{
				// Scales the consumer's fraction onto the chunk: 50 of 200 with sourceDataSize 150
				// gives 37.5, rounded to 38, and 100 + 38 is measured against sourceSize.
				long value = Convert.ToInt64(processedBytesRead * 1.0 / processedDataSize * sourceDataSize);
				return Percentage.GetPercentage(_prevBytesReadFromSource + value, sourceSize);
			}

			// A zero or negative processed size falls back to overall progress.
			return Progress;
		}

		public int Progress
		{
			get
			{
				return Percentage.GetPercentage(bytesReadFromSource, sourceSize);
			}
		}

		public long BytesRead
		{
			get
			{
				// isOpen becomes false only in Dispose(true); before that this throws.
				if (!isOpen)
				{
					return bytesReadFromSource;
				}

				throw new PelridorInvalidOperationException(GlobalResources.StreamIsOpenError);
			}
		}

		#endregion
	}
}
