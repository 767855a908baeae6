/*
 * Registers a host with the repository server under the session, sending its name, hardware id and
 * description. The response's SystemResult is stored on the session before the check, and any
 * error type other than None becomes a PelridorExecutionException. Nothing is returned on success,
 * so callers learn of failure only through the exception.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestCreateHost = Pelridor.Common.Functionality.Repository.General.RequestCreateHost;
using ResponseCreateHost = Pelridor.Common.Functionality.Repository.General.ResponseCreateHost;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionCreateHost
    {
        public static void Execute(String hostName, String hardwareId, String description, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestCreateHost request = new RequestCreateHost
            {
                HostName = hostName,
                HardwareId = hardwareId,
                Description = description,
                SessionUID = session.SessionUID
            };

            ResponseCreateHost response = (ResponseCreateHost)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
