using System;
using System.Runtime.Serialization;

namespace Pelridor
{
    /// <summary>
    /// Thrown when method was called with non-acceptable arguments.
    /// </summary>
    [Serializable]
    public class PelridorArgumentException : PelridorException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PelridorArgumentException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PelridorArgumentException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorArgumentException(string message, params object[] args):
            base(message, args)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        public PelridorArgumentException(string message, PelridorException innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorArgumentException(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException)
        {
        }

        // Used for serializing
        protected PelridorArgumentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Thrown when method was called with argument that was outside expected range.
    /// </summary>
    [Serializable]
    public class PelridorArgumentOutOfRangeException : PelridorArgumentException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PelridorArgumentOutOfRangeException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PelridorArgumentOutOfRangeException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentOutOfRangeException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorArgumentOutOfRangeException(string message, params object[] args)
            : base(message, args)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentOutOfRangeException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        public PelridorArgumentOutOfRangeException(string message, PelridorArgumentException innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentOutOfRangeException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorArgumentOutOfRangeException(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException)
        {
        }

        // Used for serializing
        protected PelridorArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Thrown when method was called with argument that was null (in Visual Basic: Nothing).
    /// </summary>
    [Serializable]
    public class PelridorArgumentNullException : PelridorArgumentException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PelridorArgumentNullException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PelridorArgumentNullException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentNullException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorArgumentNullException(string message, params object[] args)
            : base(message, args)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentNullException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        public PelridorArgumentNullException(string message, PelridorArgumentException innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PelridorArgumentNullException"/> class.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic) if no inner exception is specified.</param>
        /// <param name="args">Message formatting arguments.<br />
        /// <br />
        /// The <b>args</b> parameter will be ignored if <b>message</b> does not contain at least one
        /// formatting argument (eg. '<c>{0}</c>').</param>
        public PelridorArgumentNullException(string message, Exception innerException, params object[] args)
            : base(string.Format(message, args), innerException)
        {
        }

        // Used for serializing
        protected PelridorArgumentNullException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

}
