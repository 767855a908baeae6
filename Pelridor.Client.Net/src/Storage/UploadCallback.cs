/*
 * Upload progress callback; its result is Continue, Suspend or Abort.
 */
namespace Pelridor.Client.Net.Storage
{
	public delegate UploadCallbackResult UploadCallback(bool isRunning, int progress, int bytesPerSecond);

	public enum UploadCallbackResult
	{
		Continue,
		Suspend,
		Abort
	}
}
