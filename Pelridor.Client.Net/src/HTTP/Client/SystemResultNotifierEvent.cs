using Pelridor.Common.Diagnostics;

namespace Pelridor.Client.Net.HTTP.Client
{
	/// <summary>
	/// System result notifier event delegate
	/// </summary>
	/// <param name="systemResult">System result</param>
	public delegate void SystemResultNotifierEvent(Pelridor.Common.Diagnostics.SystemResult systemResult);
}
