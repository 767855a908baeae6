using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Pelridor.Common.SCMService
{
	/// <summary>
	/// Installs a Windows service of the given name, running as LocalSystem and started automatically.
	/// </summary>
	[RunInstaller(true)]
	[DesignerCategory("")]
	public abstract class WindowsServiceInstallerBase : Installer
	{
		private readonly string serviceName;

		protected WindowsServiceInstallerBase(string serviceName)
		{
			this.serviceName = serviceName;

			ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
			processInstaller.Account = ServiceAccount.LocalSystem;

			ServiceInstaller serviceInstaller = new ServiceInstaller();
			serviceInstaller.ServiceName = serviceName;
			serviceInstaller.DisplayName = serviceName;
			serviceInstaller.StartType = ServiceStartMode.Automatic;

			Installers.Add(processInstaller);
			Installers.Add(serviceInstaller);

			installService();
		}

		/// <summary>
		/// Inheritors add their own install work here.
		/// </summary>
		protected abstract void installService();

		protected string getServiceName()
		{
			return serviceName;
		}
	}
}
