using System;
using System.IO;


namespace Pelridor.Common.IO
{
	/// <summary>
	/// Contains all the data collected from an arbitrary destination such as a Stream.
	/// </summary>
	public interface IDestinationInfo
	{
		/// <summary>
		/// Gets the progress of processed data writing.
		/// </summary>
		Int32 Progress { get; }
    }

}
