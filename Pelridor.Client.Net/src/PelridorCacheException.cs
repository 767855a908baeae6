/*
 * Defines a serializable cache-failure exception whose constructors hand a message, optionally
 * formatted from arguments, and an optional inner exception to PelridorException.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.Net
{
    [Serializable]
    public class PelridorCacheException : PelridorException
    {
        public PelridorCacheException(string message) : base(message) { }
        /// <summary>
        /// String.Format throws FormatException when the message references an index beyond the
        /// supplied args.
        /// </summary>
        public PelridorCacheException(string message, params object[] args) : base(String.Format(message, args)) { }

        public PelridorCacheException(string message, Exception innerException) : base(message, innerException) { }
        public PelridorCacheException(string message, Exception innerException, params object[] args)
            : base(String.Format(message, args), innerException)
        { }

        /// <summary>
        /// Runtime serialization calls this constructor to rebuild the exception from stored state.
        /// </summary>
        protected PelridorCacheException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
