/*
 * Hosts the worker thread as a Windows service. OnStart applies the display language from saved
 * settings, sets the working and cache directories, then starts a thread running Main.Loop with an
 * exit event. OnStop hands the same thread and event to ThreadHelper to stop it. OnStartDebug and
 * OnStopDebug expose the protected handlers so the service can run outside the control manager.
 */
using System;
using System.ServiceProcess;
using System.Reflection;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common;
using Pelridor.Client.GlobalSettings;
using System.Threading;

namespace Pelridor.Client.ClientService
{
    using NLog;

    class PelridorService : ServiceBase
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();
        private Thread workerThread = null;
        private ManualResetEvent workerThreadExitEvent = null;
        private System.ComponentModel.IContainer components = null;

        public PelridorService()
        {
            this.InitializeComponent();
        }

        public void OnStartDebug(string[] args)
        {
            OnStart(args);
        }

        public void OnStopDebug()
        {
            OnStop();
        }

        protected override void OnStart(string[] args)
        {
            nlogger.Info("OnStart: " + Assembly.GetExecutingAssembly().GetName().Version.ToString());

            try
            {
                string cultureName = Properties.Settings.Load().CultureName;
                // An empty or missing CultureName falls back to the default culture name.
                // Settings.Load gives an empty string rather than null when no file exists.
                if (cultureName == "" || cultureName == null) cultureName = DefaultCultureName.GetCultureName();
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(cultureName);
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                Pelridor.Properties.GlobalErrors.Culture = ci;
                Pelridor.Properties.GlobalResources.Culture = ci;

                CommonUtils.WorkingDirectory();
                // WriteDirectory must be set before the worker starts, because the activity log
                // opens its database under it on first use.
                CacheManager.Instance.WriteDirectory = CommonUtils.UserProfilePath;

                ThreadHelper.StartThread(out workerThread, out workerThreadExitEvent, new ThreadStart(this.WorkerThreadProc));

                base.OnStart(args);
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so the service still reports started even
                // if the worker was never launched.
                nlogger.ErrorException(ex.Message, ex);                
            }
                  
        }

        protected override void OnStop()
        {
            nlogger.Info("OnStop");
            ThreadHelper.StopThread(workerThread, workerThreadExitEvent);
            base.OnStop();
        }

        private void WorkerThreadProc()
        {
            Main main = new Main();
            main.Loop(workerThreadExitEvent);
        }

        public static string Name
        {
            get 
            {
                return BrandParameters.WindowsServiceName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = Name;
            this.AutoLog = false;
        }
    }
}
