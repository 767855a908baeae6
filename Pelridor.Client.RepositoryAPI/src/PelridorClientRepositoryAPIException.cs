/*
 * Exception thrown by the repository API functions, for example when a file is not found or a
 * function or stream read is cancelled. The overloads that take args run the message through
 * string.Format, so their braces must be valid placeholders. The plain overloads keep the text as
 * given.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryAPI
{
    [Serializable()]
    public class PelridorClientRepositoryAPIException : PelridorException
    {
        #region Constructors

        public PelridorClientRepositoryAPIException(string message)
            : base(message) { }

        public PelridorClientRepositoryAPIException(string message, params object[] args)
            : base(string.Format(message, args)) { }

        public PelridorClientRepositoryAPIException(string message, Exception innerException)
            : base(message, innerException) { }

        public PelridorClientRepositoryAPIException(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException) { }

        protected PelridorClientRepositoryAPIException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion // Constructors
    }
}
