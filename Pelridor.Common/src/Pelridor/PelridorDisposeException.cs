using System;
using System.Runtime.Serialization;

namespace Pelridor
{
    /// <summary>
    /// Thrown when exception occurs during disposing. 
    /// </summary>
    [Serializable]
    public class PelridorDisposeException : PelridorException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PelridorDisposeException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PelridorDisposeException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorDisposeException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorDisposeException(string message, params object[] args)
            : base(message, args)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorDisposeException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        public PelridorDisposeException(string message, PelridorException innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorDisposeException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorDisposeException(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException)
        {
        }

        // Used for serializing
        protected PelridorDisposeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
