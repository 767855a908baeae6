/*
 * Application exception that PelridorCommonIOException derives from. The SystemResult constructor
 * keeps the result and uses its string form as the message. The other constructors take a message,
 * formatted with string.Format when arguments are given.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Diagnostics;

namespace Pelridor
{
	[Serializable]
	public class PelridorException : ApplicationException
	{
		private SystemResult systemResult;

		public PelridorException(SystemResult systemResult)
			: base(systemResult.ToString())
		{
			this.systemResult = systemResult;
		}

		public PelridorException(string message)
			: base(message) { }

		public PelridorException(string message, params object[] args)
			: base(string.Format(message, args)) { }

		public PelridorException(string message, Exception innerException)
			: base(message, innerException) { }

		public PelridorException(string message, Exception innerException, params object[] args)
			: base(string.Format(message, args), innerException) { }

		protected PelridorException(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
	}
}
