using System.ComponentModel;
using System.Configuration;

using Pelridor.Properties;
using Pelridor.Common.SCMService;
using Pelridor.Client.RepositoryRestAPI;
using Pelridor.Common.Win32;

namespace Pelridor.Client.RepositoryRestAPISCMService
{
    /// <summary>
    /// The repository API Windows service.
    /// </summary>
    [DesignerCategoryAttribute("")]
    class RepositoryAPIWindowsService : WindowsServiceBase
    {
        /// <summary>
        /// Create and return the repository API service.
        /// </summary>
        /// <returns>An initialized repository API service.</returns>
        protected override IService createService()
        {
            //Read the URL from the config file. 
            string serviceURL;
            try
            {
                serviceURL = ConfigurationManager.AppSettings["ServiceURL"].ToString();
            }
            catch
            {
                throw new PelridorException(GlobalResources.UnableToReadConfigurationFile);
            }
            //Create and return the service.
            return new RepositoryRestAPIService(serviceURL);
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public RepositoryAPIWindowsService()
            : base(RepositoryRestAPIService.ServiceName)
        {
        }
    }
}
