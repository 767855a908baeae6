/*
 * Returns the DateTime value the repository server reports as its current time, exactly as
 * received, with no conversion to local or UTC time on the client. The request carries only the
 * session UID. The SystemResult is stored on the session, and any error other than None is thrown.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestGetCurrentTime = Pelridor.Common.Functionality.Repository.General.RequestGetCurrentTime;
using ResponseGetCurrentTime = Pelridor.Common.Functionality.Repository.General.ResponseGetCurrentTime;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionGetCurrentTime
    {
        public static DateTime Execute(Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetCurrentTime request = new RequestGetCurrentTime
            {
                SessionUID = session.SessionUID
            };

            ResponseGetCurrentTime response = (ResponseGetCurrentTime)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                return response.Value;
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
