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
				WaitHandle sigint = MonoUnixSignal.GetUnixSignal(Signum.SIGINT), sigterm = MonoUnixSignal.GetUnixSignal(Signum.SIGTERM);
				while (!sigint.WaitOne(500, false) && !sigterm.WaitOne(0, false)) { }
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
