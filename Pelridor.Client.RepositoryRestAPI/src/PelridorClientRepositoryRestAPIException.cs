using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// This exception represents any error that has occurred in the repository REST API.
    /// </summary>
    [Serializable]
    public class PelridorClientRepositoryRestAPIException : PelridorException
    {
        /// <summary>
        /// Initializes a new instance of the PelridorClientRepositoryRestAPIException class.
        /// </summary>
        public PelridorClientRepositoryRestAPIException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PelridorClientRepositoryRestAPIException class.
        /// </summary>
        public PelridorClientRepositoryRestAPIException(string message, params object[] args)
            : base(string.Format(message, args))
        {
        }

        /// <summary>
        /// Initializes a new instance of the PelridorClientRepositoryRestAPIException class.
        /// </summary>
        public PelridorClientRepositoryRestAPIException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PelridorClientRepositoryRestAPIException class.
        /// </summary>
        public PelridorClientRepositoryRestAPIException(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException)
        {
        }

        /// <summary>
        /// Constructs a new exception instance with serialized data.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        /// <exception cref="System.ArgumentNullException">The info parameter is null.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">The className is null or System.Exception.HResult is zero.</exception>
        protected PelridorClientRepositoryRestAPIException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
