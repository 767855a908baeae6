namespace Pelridor.Common.Threading
{
	/// <summary>
	/// Callback invoked with the running state that tells how the execution should go on.
	/// </summary>
	public delegate CallbackResult Callback(bool isRunning);
}
