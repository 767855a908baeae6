/*
 * Asks the session's repository server to rename virtual host hostName to newHostName.
 */
namespace Pelridor.Client.Net.Repository.General
{
    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Common;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Functionality.Repository.General;

    internal static class FunctionRenameVirtualHost
    {
        public static void Execute(string hostName, string newHostName, Session session, int timeout,
            int maxSendAttempts)
        {
            RequestRenameVirtualHost requestRenameVirtualHost = new RequestRenameVirtualHost();
            requestRenameVirtualHost.HostName = hostName;
            requestRenameVirtualHost.NewHostName = newHostName;
            requestRenameVirtualHost.SessionUID = session.SessionUID;

            RequestRenameVirtualHost request = requestRenameVirtualHost;

            // The cast fails with InvalidCastException on any other response type. Exceptions from
            // SendRequest skip the SetLastResult call below.
            ResponseRenameVirtualHost response = (ResponseRenameVirtualHost)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(
                request, timeout, maxSendAttempts);

            // Stored even when the result is an error, so the session's last result matches the
            // exception thrown below.
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.Success)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
