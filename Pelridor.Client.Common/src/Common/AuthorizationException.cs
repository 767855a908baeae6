/*
 * An exception type for authorization failures with message, parameterless and serialization
 * constructors; the serialization constructor lets the [Serializable] type be rebuilt from
 * SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.Common
{
    [Serializable()]
    public class AuthorizationException : Exception
    {
        public AuthorizationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public AuthorizationException(string message) : base(message)
        {
        }

        public AuthorizationException()
        {

        }

    }
}
