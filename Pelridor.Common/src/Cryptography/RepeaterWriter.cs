using System;
using System.IO;
using Pelridor.Common.IO;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Repeater data writer.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    public class RepeaterWriter : TransformationWriter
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

        private RepeaterWriter()
        {
        }

        /// <summary>
        /// Creates an instance of the RepeaterWriter class.
        /// </summary>
        /// <param name="destination">Destination stream.</param>
        public RepeaterWriter(Stream destination)
        {
            stream = destination;
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods

        /// <summary>
        /// Writes a specified number of bytes from the stream.
        /// </summary>
        /// <param name="buffer">Destination buffer.</param>
        /// <param name="offset">The zero-based byte offset in the destination buffer at which to begin storing the data in the stream.</param>
        /// <param name="count">The number of bytes to be written to the stream.</param>
        public override void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }

        #endregion

    }
}
