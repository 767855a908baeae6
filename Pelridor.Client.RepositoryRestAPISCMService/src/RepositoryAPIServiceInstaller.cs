using System.ComponentModel;
using System.Collections;
using Pelridor.Common.Win32;
using Pelridor.Common.SCMService;
using Pelridor.Properties;
using Pelridor.Client.RepositoryRestAPI;

namespace Pelridor.Client.RepositoryRestAPISCMService
{
    /// <summary>
    /// Utility class to install the repository API service and set its recovery options.
    /// </summary>
    [DesignerCategoryAttribute("")]
    public class RepositoryAPIServiceInstaller : WindowsServiceInstallerBase
    {
        private static readonly int failureActionDelay = 0;
        private static readonly int failureCounterResetPeriod = 1;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public RepositoryAPIServiceInstaller()
            : base(RepositoryRestAPIService.ServiceName)
        {            
        }

        /// <summary>
        /// Install the repository API service.
        /// </summary>
        protected override void installService()
        {
            //no special work is needed here.
        }

        /// <summary>
        /// Set the recovery options.
        /// </summary>
        /// <param name="savedState"></param>
        protected override void OnAfterInstall(IDictionary savedState)
        {
            //Restart the service on failure.
            WinServiceSettings.SetRecoveryActions(getServiceName(),
                WinServiceSettings.ActionType.SC_ACTION_RESTART,
                WinServiceSettings.ActionType.SC_ACTION_RESTART,
                WinServiceSettings.ActionType.SC_ACTION_RESTART,
                failureActionDelay, failureCounterResetPeriod);

            base.OnAfterInstall(savedState);
        }
    }
}
