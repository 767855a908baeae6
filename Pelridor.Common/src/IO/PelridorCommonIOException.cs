/*
 * Exception type for the I/O classes that forwards to PelridorException; the params overloads run
 * string.Format on the message with the given arguments before passing it on.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.IO
{
	[Serializable]
	public class PelridorCommonIOException : PelridorException
	{
		public PelridorCommonIOException(string message)
			: base(message)
		{
		}

		public PelridorCommonIOException(string message, params object[] args)
			: base(string.Format(message, args))
		{
		}

		public PelridorCommonIOException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public PelridorCommonIOException(string message, Exception innerException, params object[] args)
			: base(string.Format(message, args), innerException)
		{
		}

		/// <summary>
		/// Used by the serialization runtime to rebuild the exception.
		/// </summary>
		protected PelridorCommonIOException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
