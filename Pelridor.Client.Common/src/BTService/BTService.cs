using System;
using System.ServiceProcess;
using Pelridor.Client.GlobalSettings;
using Pelridor.Properties;
using NLog;

namespace Pelridor.Client.BTService
{
    class BTService : ServiceBase
    {
        public static string Name
        {
            get
            {
                return serviceName;
            }
        }

        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        private static readonly string serviceName = BrandParameters.WindowsServiceName + "_BackgroundTasks";

        public BTService()
        {
            InitializeComponent();
        }
        protected override void OnStart(string[] args)
        {
            try
            {
               
                nlogger.Info(GlobalResources.ServiceStartingMsgFormat, serviceName);
                BTServiceWebHost.Initialize();
                BTServiceWebHost.Open();
                nlogger.Info(GlobalResources.ServiceStartedMsgFormat, serviceName);
            }
            catch (Exception exc)
            {
                string errMsg = string.Format(GlobalResources.ServiceStartingFailed, serviceName);
                nlogger.ErrorException(errMsg, exc);
                throw;
            }
        }
        protected override void OnStop()
        {
            BTServiceWebHost.Close();
            nlogger.Info(GlobalResources.ServiceStoppedMsgFormat, serviceName);
        }

        public void StartService()
        {
            OnStart(null);
        }
        public void StopService()
        {
            OnStop();
        }
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = Name;
            this.AutoLog = false;
        }
    }
}
