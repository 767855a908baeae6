using System;
using System.IO;
using Pelridor.Common.IO;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Repeater data reader.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    public class RepeaterReader : TransformationReader
    {
        private Stream stream;

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (stream != null))
                {
                    stream.Close();
                }
            }
            finally
            {
                stream = null;
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Constructors

        private RepeaterReader ()
        {
        }

        /// <summary>
        /// Creates an instance of the RepeaterReader class.
        /// </summary>
        /// <param name="source">Source stream.</param>
        public RepeaterReader(Stream source)
        {
            stream = source;
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods

        /// <summary>
        /// Reads a specified number of bytes from the stream.
        /// </summary>
        /// <param name="buffer">Destination buffer.</param>
        /// <param name="offset">The zero-based byte offset in the destination buffer at which to begin storing the data read from the stream.</param>
        /// <param name="count">The number of bytes to be read from the stream.</param>
        /// <returns>The number of bytes read.</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            return stream.Read(buffer, offset, count);
        }

        #endregion

    }
}
