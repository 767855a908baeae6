using System;

namespace Pelridor.Client.Net.HTTP
{
	/// <summary>
	/// Represents the result of the callback executed during data transfer.
	/// </summary>
	public enum HttpCallbackResult
	{
		/// <summary>
		/// Operation should be continued.
		/// </summary>
		Continue,

		/// <summary>
		/// Operation should be aborted.
		/// </summary>
		Abort
	}

	/// <summary>
	/// Delegate for method which is called back during data transfer by HTTP client.
	/// </summary>
	/// <param name="progress">The progress of the data transfer (in %).</param>
	/// <param name="bytesPerSecond">Average bytes per second being transferred.</param>
	/// <returns>The indication of operation continuity.</returns>
	public delegate HttpCallbackResult HttpCallback(int progress, int bytesPerSecond);
}
