/*
 * Process entry point that starts the repository API Windows service by handing one new instance
 * to WindowsServiceProcess.Run.
 */
using Pelridor.Common.SCMService;
using Pelridor.Client.RepositoryRestAPI;
using Pelridor.Common.Win32;
using System.Configuration.Install;

namespace Pelridor.Client.RepositoryRestAPISCMService
{
    static class RepositoryAPISCMService
    {
        static void Main()
        {
            WindowsServiceProcess.Run(new RepositoryAPIWindowsService());
        }  
    }
}
