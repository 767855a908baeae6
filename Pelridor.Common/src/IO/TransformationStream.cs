using Pelridor.Properties;
using System;
using System.IO;

namespace Pelridor.Common.IO
{
    /// <summary>
    /// Represents a specialized <see cref="Stream"/> object that transforms data it reads or writes (such as a compression or encryption).
    /// </summary>
    [Serializable]
    public abstract class TransformationStream : Stream
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TransformationStream"/> class.
        /// </summary>
        protected TransformationStream()
            : base()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Inherited However, does nothing.
        /// </summary>
        public override void Flush()
        { 
        }

        /// <summary>
        /// When overridden in a derived class, sets the position within the current stream.
        /// </summary>
        /// <param name="offset">A byte offset relative to the <paramref name="origin"/> parameter.</param>
        /// <param name="origin">A value of type <see cref="SeekOrigin"/> indicating the reference point used to obtain the new position.</param>
        /// <returns>The new position within the current stream.</returns>
        /// <remarks>
        /// The seek method is not supported
        /// </remarks>
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new PelridorNotSupportedException(GlobalResources.MethodNotSupported);
        }

        /// <summary>
        /// When overridden in a derived class, sets the length of the current stream.
        /// </summary>
        /// <param name="value">The desired length of the current stream in bytes.</param>
        /// <remarks>
        /// The method is not supported
        /// </remarks>
        public override void SetLength(long value)
        {
            throw new PelridorNotSupportedException(GlobalResources.MethodNotSupported);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports seeking.
        /// </summary>
        /// <returns>
        /// Always equals false.
        /// </returns>
        public override bool CanSeek
        {
            get { return false; }
        }

        /// <summary>
        /// When overridden in a derived class, gets or sets the position within the current stream.
        /// </summary>
        /// <returns>
        /// The current position within the stream.
        /// </returns>
        /// <exception cref="PelridorNotSupportedException">Property not supported</exception>
        public override long Position
        {
            get {throw new PelridorNotSupportedException(GlobalResources.PropertyNotSupported); }
            set {throw new PelridorNotSupportedException(GlobalResources.PropertyNotSupported); }
        }

        /// <summary>
        /// When overridden in a derived class, gets the length in bytes of the stream.
        /// </summary>
        /// <exception cref="PelridorNotSupportedException">Length of stream cannot be determined.</exception>
        public override long Length
        {
            get { throw new PelridorNotSupportedException(GlobalResources.MethodNotSupported); }
        }

        #endregion
    }
}
