using System.ServiceProcess;

namespace Pelridor.Common.SCMService
{
	/// <summary>
	/// A Windows service that runs the IService its inheritor creates.
	/// </summary>
	public abstract class WindowsServiceBase : ServiceBase
	{
		private IService service;

		protected WindowsServiceBase(string serviceName)
		{
			ServiceName = serviceName;
		}

		/// <summary>
		/// Creates the service to run.
		/// </summary>
		protected abstract IService createService();

		internal void StartService()
		{
			service = createService();
			service.Start();
		}

		internal void StopService()
		{
			if (service != null && service.IsRunning)
			{
				service.Stop();
			}
		}

		protected override void OnStart(string[] args)
		{
			StartService();
		}

		protected override void OnStop()
		{
			StopService();
		}
	}
}
