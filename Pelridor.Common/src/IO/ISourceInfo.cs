using System;
using System.IO;

using Pelridor.Common.Utils;


namespace Pelridor.Common.IO
{
	/// <summary>
	/// Contains all the data collected from an arbitrary source such as a Stream.
	/// </summary>
	public interface ISourceInfo
	{
		/// <summary>
		/// Resets all the data gathered so far.
        /// </summary>
        void NotifyProcessedDataReadingStarted();
		/// <summary>
		/// Gets the progress of processed data reading.
		/// </summary>
		/// <returns>The progress of processed data reading.</returns>
		Int32 GetProcessedDataReadingProgress(Int64 processedBytesRead, Int64 processedDataSize);

		/// <summary>
		/// Gets the progress of the data gathered so far in percentes.
		/// </summary>
		Int32 Progress { get; }
		/// <summary>
		/// Gets the amount of bytes read within the data gathered so far .
		/// </summary>
		Int64 BytesRead { get; }
	}
}
