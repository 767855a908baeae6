using System;
using System.IO;
using Pelridor.Properties;

namespace Pelridor.Common.IO
{
    /// <summary>
    /// Represents a specialized <see cref="Stream"/> object that transforms data it reads (such as a compression or encryption).
    /// </summary>
    [Serializable]
    public abstract class TransformationReader : TransformationStream
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TransformationReader"/> class.
        /// </summary>
        protected TransformationReader()
            : base()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Not inherited from Stream, not supported by this class.
        /// </summary>
        /// <param name="buffer">not used</param>
        /// <param name="offset">not used</param>
        /// <param name="count">not used</param>
        /// <exception cref="PelridorInvalidOperationException">Supported operations: reading.</exception>
        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new PelridorInvalidOperationException(GlobalResources.StreamReadOnly);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports reading.
        /// </summary>
        /// <returns>
        /// Always equals true.
        /// </returns>
        public override bool CanRead
        {
            get { return true; }
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports writing.
        /// </summary>
        /// <returns>
        /// Always equals false.
        /// </returns>
        public override bool CanWrite
        {
            get { return false; }
        }

        #endregion
    }
}
