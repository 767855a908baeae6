/*
 * Registers the BT service with Windows setup. Initialize creates a process installer running as
 * LocalSystem and a service installer that starts automatically and uses BTService.Name as its
 * name, display name and description. It then adds both to the caller's collection. After
 * installation, a handler sets the service's recovery actions. Dispose releases and nulls both
 * installers, so calling it again does nothing.
 */
using System.Configuration.Install;
using System.ServiceProcess;

using Pelridor.Common.Win32;

namespace Pelridor.Client.BTService
{
    public class ServiceInstaller
    {
        private ServiceProcessInstaller processInstaller;
        private System.ServiceProcess.ServiceInstaller installer;

        private void installer_AfterInstall(object sender, InstallEventArgs e)
        {
            // Sets failure recovery through WinServiceSettings with two RestartService actions
            // followed by NoAction; the trailing numbers are passed as given.
            WinServiceSettings.SetRecoveryActions(BTService.Name, WinServiceSettings.ActionType.RestartService, WinServiceSettings.ActionType.RestartService, WinServiceSettings.ActionType.NoAction, 0, 1);
        }
        public void Dispose()
        {
            if (processInstaller != null)
            {
                processInstaller.Dispose();
                processInstaller = null;
            }

            if (installer != null)
            {
                installer.Dispose();
                installer = null;
            }

        }

        /// <summary>
        /// Must run before the installers are handed to setup; until then Dispose has nothing to
        /// release.
        /// </summary>
        public void Initialize(InstallerCollection installers)
        {
            processInstaller = new ServiceProcessInstaller();
            installer = new System.ServiceProcess.ServiceInstaller();

            processInstaller.Account = ServiceAccount.LocalSystem;

            installer.Description = BTService.Name;

            installer.DisplayName = BTService.Name;
            installer.ServiceName = BTService.Name;
            installer.StartType = ServiceStartMode.Automatic;

            // The handler runs after registration, when a service with this name exists to receive
            // recovery settings.
            installer.AfterInstall += new InstallEventHandler(installer_AfterInstall);

            installers.AddRange(new System.Configuration.Install.Installer[]{
                    processInstaller, 
                    installer});

        }
    }
}
