/*
 * Defines the exception type that the file system code here throws; LocalFileInfo, for example,
 * wraps any access failure in it.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Client.FileSystem
{
	[Serializable()]
	public class PelridorFileSystemException : PelridorException
	{
		public PelridorFileSystemException(string message) : base(message)
		{
			// Do nothing...
		}
		
		/// <summary>
		/// Uses the text form of systemResult as the message.
		/// </summary>
		public PelridorFileSystemException(SystemResult systemResult) :
			base(systemResult.ToString())
		{
			// Do nothing...
		}
		
		public PelridorFileSystemException(string message, params object[] args) :
			base(string.Format(message, args))
		{
			// Do nothing...
		}
		
		public PelridorFileSystemException(string message, Exception innerException) : base(message,
			innerException)
		{
			// Do nothing...
		}
		
		/// <summary>
		/// This overload is chosen by calls that pass a message, an inner exception and extra
		/// values, as LocalFileInfo does, and the values fill the message's placeholders.
		/// </summary>
		public PelridorFileSystemException(string message, Exception innerException,
			params object[] args) :
		
			base(string.Format(message, args), innerException)
		{
			// Do nothing...
		}
		
		protected PelridorFileSystemException(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			// Do nothing...
		}
	}
}
