/*
 * Asks the repository server to delete the host named by hostName under the current session. Like
 * the other session-bound calls here, it records the response's SystemResult on the session before
 * checking it. Any error type other than None throws PelridorExecutionException, and success
 * returns nothing.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestDeleteHost = Pelridor.Common.Functionality.Repository.General.RequestDeleteHost;
using ResponseDeleteHost = Pelridor.Common.Functionality.Repository.General.ResponseDeleteHost;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionDeleteHost
    {
        public static void Execute(String hostName, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestDeleteHost request = new RequestDeleteHost
            {
                HostName = hostName,
                SessionUID = session.SessionUID
            };

            ResponseDeleteHost response = (ResponseDeleteHost)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
