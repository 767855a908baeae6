/*
 * Computes a checksum by reading a stream to its end through a read-mode FileChecksumStream, then
 * returns the checksum that stream holds once it is closed. Calculate pulls the data in fixed-size
 * chunks and adds each chunk's length to a running count. Progress reports that count against the
 * stream length taken when the calculator was built.
 */
namespace Pelridor.Client.FileSystem
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using Pelridor.Common.IO;
    using Pelridor.Common.Threading;
    using MathExt = Pelridor.Common.Math.MathExt;
    using Percentage = Pelridor.Common.Math.Percentage;

    class FileChecksumCalculator
    {
        #region Fields (3)

        Stream source;
        /// <summary>
        /// Length is captured once in the constructor and used as the Progress denominator, so
        /// later growth of the stream is not reflected.
        /// </summary>
        long sourceSize;
        long bytesRead;

        #endregion

        #region Constructors and Destructors (2)

        FileChecksumCalculator()
        {
        }

        public FileChecksumCalculator(Stream source)
        {
            this.source = source;
            sourceSize = source.Length;
            bytesRead = 0;
        }

        #endregion

        #region Properties (1)

        public Int32 Progress
        {
            get
            {
                return Percentage.GetPercentage(bytesRead, sourceSize);
            }
        }

        #endregion

        #region Methods (1)

        // Public Methods (1) 

        public byte[] Calculate(ITaskState taskState)
        {
            long sourcePosition = source.Position;
            FileChecksumStream stream = new FileChecksumStream(new TransparentStream(source, true), CryptoStreamMode.Read);

            Byte[] buffer = new Byte[Constants.FileChecksumCalculatorBufferSize];

            Int32 read;

            // Loops until Read returns 0. bytesRead is never reset, so calling Calculate twice on
            // one instance keeps adding to the earlier count.
            do
            {
                read = stream.Read(buffer, 0, Constants.FileChecksumCalculatorBufferSize);
                bytesRead += read;
            }
            while (0 < read);

            // The checksum is read only after Close.
            stream.Close();

            return stream.Checksum;
        }

        #endregion
    }
}
