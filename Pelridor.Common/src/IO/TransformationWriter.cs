using System;
using System.IO;
using Pelridor.Properties;

namespace Pelridor.Common.IO
{
    /// <summary>
    /// Represents a specialized <see cref="Stream"/> object that transforms data it writes (such as a compression or encryption).
    /// </summary>
    [Serializable]
    public abstract class TransformationWriter : TransformationStream
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TransformationWriter"/> class.
        /// </summary>
        protected TransformationWriter() : base() { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Not inherited from Stream, not supported by this class.
        /// </summary>
        /// <param name="buffer">not used</param>
        /// <param name="offset">not used</param>
        /// <param name="count">not used</param>
        /// <exception cref="PelridorInvalidOperationException">Supported operations: writing.</exception>
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new PelridorInvalidOperationException(GlobalResources.StreamWriteOnly);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports reading.
        /// </summary>
        /// <returns>
        /// Always equals false.
        /// </returns>
        public override bool CanRead
        {
            get { return false; }
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports writing.
        /// </summary>
        /// <returns>
        /// Always equals true.
        /// </returns>
        public override bool CanWrite
        {
            get { return true; }
        }

        #endregion
    }
}
