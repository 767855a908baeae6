/*
 * Asks the repository server in the session to create a virtual host with the given name and
 * description.
 */
namespace Pelridor.Client.Net.Repository.General
{
    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Common;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Functionality.Repository.General;
    using Pelridor.Common.Storage;

    internal static class FunctionCreateVirtualHost
    {
        public static void Execute(string hostName, string description, Session session, int timeout,
            int maxSendAttempts)
        {
            RequestCreateVirtualHost requestCreateVirtualHost = new RequestCreateVirtualHost();
            requestCreateVirtualHost.HostName = hostName;
            requestCreateVirtualHost.Description = description;
            requestCreateVirtualHost.SessionUID = session.SessionUID;

            RequestCreateVirtualHost request = requestCreateVirtualHost;

            // The cast throws InvalidCastException if SendRequest returns any other response type.
            // Transport failures throw from SendRequest before the session result is updated.
            ResponseCreateVirtualHost response = (ResponseCreateVirtualHost)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(
                request, timeout, maxSendAttempts);

            // Recorded before the success check, so the session also keeps the result of a failed
            // operation.
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != ErrorType.Success)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
