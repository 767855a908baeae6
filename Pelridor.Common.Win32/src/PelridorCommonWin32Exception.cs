using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents an exception in the Common.Win32 assembly.
    /// </summary>
    [Serializable]
    public class PelridorCommonWin32Exception : PelridorException
    {
        /// <summary>
        /// Initializes some properties used internally in the object.
        /// </summary>
        /// <param name="message">Message to save.</param>
        public PelridorCommonWin32Exception(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Initializes some properties used internally in the object.
        /// </summary>
        /// <param name="message">Message to save.</param>
        /// <param name="args">Array containing optional formatting parameters for the message.</param>
        public PelridorCommonWin32Exception(string message, params object[] args)
            : base(string.Format(message, args))
        {
        }
        /// <summary>
        /// Initializes some properties used internally in the object.
        /// </summary>
        /// <param name="message">Message to save.</param>
        /// <param name="innerException">Inner <see cref="System.Exception"/>.</param>
        public PelridorCommonWin32Exception(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Initializes some properties used internally in the object.
        /// </summary>
        /// <param name="message">Message to save.</param>
        /// <param name="innerException">Inner <see cref="System.Exception"/>.</param>
        /// <param name="args">Array containing optional formatting parameters for the message.</param>
        public PelridorCommonWin32Exception(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PelridorCommonWin32Exception"/> class.
        /// </summary>
        /// <param name="info">The data that is needed to serialize or deserialize an object.</param>
        /// <param name="context">Describes the source and the destination of a given serialized stream.</param>
        protected PelridorCommonWin32Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
