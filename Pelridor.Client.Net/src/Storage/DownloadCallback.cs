/*
 * Download progress callback; its result is Continue, Suspend or Abort.
 */
namespace Pelridor.Client.Net.Storage
{
	public delegate DownloadCallbackResult DownloadCallback(bool isRunning, int progress,int bytesPerSecond);

	public enum DownloadCallbackResult
	{
		Continue,
		Suspend,
		Abort
	}
}
