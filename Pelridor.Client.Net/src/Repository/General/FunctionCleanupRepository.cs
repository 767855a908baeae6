/*
 * Sends a cleanup request to the session's repository server, passing the caller's flag as
 * ShouldLog. It follows the shared request pattern: build the request with the session UID, send
 * it with the given timeout and attempt limit, and record the SystemResult on the session. Any
 * error type but None is thrown as PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestCleanupRepository = Pelridor.Common.Functionality.Repository.General.RequestCleanupRepository;
using ResponseCleanupRepository = Pelridor.Common.Functionality.Repository.General.ResponseCleanupRepository;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionCleanupRepository
    {
        public static void Execute(Boolean shouldLog, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestCleanupRepository request = new RequestCleanupRepository
            {
                ShouldLog = shouldLog,
                SessionUID = session.SessionUID
            };

            ResponseCleanupRepository response = (ResponseCleanupRepository)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
