/*
 * Defines an exception type derived from PelridorFileSystemException, with the same message,
 * formatting and inner-exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.FileSystem
{
	[Serializable()]
	public class PelridorComparisonAbortedException : PelridorFileSystemException
	{
		public PelridorComparisonAbortedException(string message) : base(message)
		{
			// Do nothing...
		}
		
		/// <summary>
		/// Formats message with args through string.Format, which throws FormatException if a
		/// placeholder has no matching argument.
		/// </summary>
		public PelridorComparisonAbortedException(string message, params object[] args) :
			base(string.Format(message, args))
		{
			// Do nothing...
		}
		
		public PelridorComparisonAbortedException(string message, Exception innerException) : base(message,
			innerException)
		{
			// Do nothing...
		}
		
		public PelridorComparisonAbortedException(string message, Exception innerException,
			params object[] args) :
		
			base(string.Format(message, args), innerException)
		{
			// Do nothing...
		}
		
		/// <summary>
		/// Used when a serialized instance of this Serializable type is rebuilt.
		/// </summary>
		protected PelridorComparisonAbortedException(SerializationInfo info,
			StreamingContext context) :
		
			base(info, context)
		{
			// Do nothing...
		}
	}
}
