/*
 * Asks the session's repository server to delete the named virtual host. The outcome is stored
 * with session.SetLastResult, and any non-Success result is raised as a
 * PelridorExecutionException.
 */
namespace Pelridor.Client.Net.Repository.General
{
    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Common;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Functionality.Repository.General;

    internal static class FunctionDeleteVirtualHost
    {
        public static void Execute(string hostName, Session session, int timeout, int maxSendAttempts)
        {
            RequestDeleteVirtualHost requestDeleteVirtualHost = new RequestDeleteVirtualHost();
            requestDeleteVirtualHost.HostName = hostName;
            requestDeleteVirtualHost.SessionUID = session.SessionUID;

            RequestDeleteVirtualHost request = requestDeleteVirtualHost;

            // A transport failure throws here, before SetLastResult, so the session's last result
            // is not updated in that case.
            ResponseDeleteVirtualHost response = (ResponseDeleteVirtualHost)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.Success)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
