namespace Pelridor.Common.SCMService
{
	/// <summary>
	/// A service that a WindowsServiceBase starts and stops.
	/// </summary>
	public interface IService
	{
		void Start();

		void Stop();

		bool IsRunning { get; }
	}
}
