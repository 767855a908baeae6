namespace Pelridor.Common.Threading
{
	/// <summary>
	/// Represents the result of a callback.
	/// </summary>
	public enum CallbackResult
	{
		Continue = 0,
		Suspend = 1,
		Abort = 2,
	}
}
