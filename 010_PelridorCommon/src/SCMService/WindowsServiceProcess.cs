using System;
using System.ServiceProcess;
using System.Threading;

using Pelridor.Common.Mono;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.SCMService
{
	/// <summary>
	/// Runs a Windows service: under Mono as a console process until SIGINT or SIGTERM, in an interactive
	/// session until ENTER, else through the service control manager.
	/// </summary>
	public static class WindowsServiceProcess
	{
		public static void Run(WindowsServiceBase service)
		{
			if (RuntimeInfo.IsMonoRuntime)
			{
				service.StartService();
				WaitHandle.WaitAny(new WaitHandle[] { MonoUnixSignal.GetUnixSignal(Signum.SIGINT), MonoUnixSignal.GetUnixSignal(Signum.SIGTERM) });
				service.StopService();
			}
			else if (Environment.UserInteractive)
			{
				service.StartService();
				Console.WriteLine("Press ENTER to stop service...");
				Console.ReadLine();
				service.StopService();
			}
			else
			{
				ServiceBase.Run(service);
			}
		}
	}
}
