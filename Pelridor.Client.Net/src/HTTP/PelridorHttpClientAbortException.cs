/*
 * Raised for aborted HTTP transfers; both constructors only forward to PelridorException and add no
 * state of their own.
 */
using System;
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Client.Net.HTTP
{
    [Serializable()]
    class PelridorHttpClientAbortException : PelridorException
    {
        public PelridorHttpClientAbortException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Protected, so only serialization machinery and subclasses call it.
        /// </summary>
        protected PelridorHttpClientAbortException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
