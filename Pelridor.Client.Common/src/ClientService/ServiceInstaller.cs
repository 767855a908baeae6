/*
 * Sets up installation of the service as an automatically started LocalSystem service under the
 * brand service name. Initialize adds a process installer and a service installer to the caller's
 * collection and hooks two events. After install, failure recovery is set to restart twice and the
 * service is started. Before uninstall, running copies of the brand application are killed and the
 * service is stopped. Errors in these steps are mostly logged rather than failing the install.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.ServiceProcess;
using Pelridor.Client.Common.DynamicLoading;
using Pelridor.Common.Win32;

namespace Pelridor.Client.ClientService
{
    using NLog;

    public class ServiceInstaller
    {
        private static Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Milliseconds to wait for each killed process to exit.
        /// </summary>
        private const int PROCESSKILL_TIMEOUT = 5000;
        /// <summary>
        /// Milliseconds to wait for a service state change: 30000 × TimeSpan.TicksPerMillisecond
        /// (10000) gives 300,000,000 ticks, which is 30 seconds.
        /// </summary>
        private const int SERVICE_TIMEOUT = 30000;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;

        public void Dispose()
        {
            if (serviceProcessInstaller1 != null)
            {
                serviceProcessInstaller1.Dispose();
                serviceProcessInstaller1 = null;
            }
            if (serviceInstaller1 != null)
            {
                serviceInstaller1.Dispose();
                serviceInstaller1 = null;
            }
        }

        /// <summary>
        /// Call once before installing. The installers are created here, so Dispose has nothing to
        /// release until this has run.
        /// </summary>
        public void Initialize(InstallerCollection installers)
        {
            nlogger.Info("InitializeComponent");
            List<string> services = new List<string>();
            
            serviceProcessInstaller1 = new ServiceProcessInstaller();
            serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();

            serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            serviceInstaller1.Description = PelridorService.Name;
            serviceInstaller1.DisplayName = PelridorService.Name;
            serviceInstaller1.ServiceName = PelridorService.Name;
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(serviceInstaller1_AfterInstall);
            serviceInstaller1.BeforeUninstall += new System.Configuration.Install.InstallEventHandler(serviceInstaller1_BeforeUninstall);

            installers.AddRange(new Installer[] { this.serviceProcessInstaller1, this.serviceInstaller1 });
            // The list is empty, so the service declares no dependencies. Setting this after
            // AddRange still takes effect because the collection holds the same installer object.
            serviceInstaller1.ServicesDependedOn = services.ToArray();
        }

        private void stopApp()
        {
            try
            {
                Process[] getProcesses = Process.GetProcesses();
                // Process names are compared ignoring case, so every running copy of the brand
                // application is killed. A failure on one process, such as it exiting first or
                // access being denied, is logged and the loop goes on.
                foreach (Process process in getProcesses)
                {
                    try
                    {
                        if (process.ProcessName.ToLower().Equals(Pelridor.Client.GlobalSettings.BrandParameters.WindowsApplicationName.ToLower()))
                        {
                            process.Kill();
                            process.WaitForExit(PROCESSKILL_TIMEOUT);
                        }
                    }
                    catch (Exception ex)
                    {
                        nlogger.ErrorException(ex.Message, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        private void stopService()
        {
            try
            {
                using (ServiceController serviceController = new ServiceController(PelridorService.Name))
                // Only a running service is stopped. A wait timeout or a missing service ends in
                // the catch below and is logged.
                if (serviceController.Status == ServiceControllerStatus.Running)
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(TimeSpan.TicksPerMillisecond * SERVICE_TIMEOUT));
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        private void serviceInstaller1_BeforeUninstall(object sender, InstallEventArgs e)
        {
            stopApp();
            stopService();
        }

        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {
            try {
                // Sets the first and second failures to restart and later failures to no action. A
                // Win32 failure here is ignored so the install still completes.
                WinServiceSettings.SetRecoveryActions(PelridorService.Name,
                    WinServiceSettings.ActionType.RESTART,
                    WinServiceSettings.ActionType.RESTART,
                    WinServiceSettings.ActionType.NONE, 0, 1);
            }
            catch (PelridorCommonWin32Exception) { }

            // This controller is created outside any try, so an error reading the status fails the
            // after-install step. Only start and wait errors, including a wait timeout, are
            // logged.
            using (ServiceController serviceController = new ServiceController(PelridorService.Name))
            if (serviceController.Status == ServiceControllerStatus.Stopped)
            {
                try
                {
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(TimeSpan.TicksPerMillisecond * SERVICE_TIMEOUT));
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.Message, ex);
                }
            }
        }
    }
}
