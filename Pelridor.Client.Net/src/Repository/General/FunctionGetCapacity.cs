/*
 * Returns the Int64 value the repository server reports for the session's capacity request. The
 * request carries only the session UID, and the response's SystemResult is stored on the session.
 * Any error type other than None is thrown as PelridorExecutionException, so no placeholder value
 * is ever returned.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestGetCapacity = Pelridor.Common.Functionality.Repository.General.RequestGetCapacity;
using ResponseGetCapacity = Pelridor.Common.Functionality.Repository.General.ResponseGetCapacity;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionGetCapacity
    {
        public static Int64 Execute(Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetCapacity request = new RequestGetCapacity
            {
                SessionUID = session.SessionUID
            };

            ResponseGetCapacity response = (ResponseGetCapacity)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
