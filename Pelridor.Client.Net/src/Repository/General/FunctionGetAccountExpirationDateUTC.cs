/*
 * Fetches the account expiration time for the session from the repository server and returns it
 * exactly as the server sent it. The result is recorded on the session whether or not the call
 * succeeds.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Client.Net.HTTP.Client;
using System;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionGetAccountExpirationDateUTC
    {
        public static DateTime Execute(Session session,  int timeout, int maxSendAttempts)
        {
            RequestGetAccountExpirationDateUTC request = new RequestGetAccountExpirationDateUTC
            {
                SessionUID = session.SessionUID
            };

            ResponseGetAccountExpirationDateUTC response =
                (ResponseGetAccountExpirationDateUTC)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.None)
            {
               return response.AccountExpirationDateUTC;
            }

            // Reached only when the error type is not None, so a date is never returned for a
            // failed call.
            throw new PelridorExecutionException(response.SystemResult);
        }
    }
}
