/*
 * Fetches account statistics for a host: creation and expiration dates, file count, and task
 * failure and success counts. Both dates come from the response's UTC fields and pass through
 * UTCDateTime.ToLocalTime before the AccountStatistics is built; the counts are copied as sent.
 * The SystemResult is stored on the session, and any error other than None is thrown.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Utils;
using RequestGetAccountStatistics = Pelridor.Common.Functionality.Repository.General.RequestGetAccountStatistics;
using ResponseGetAccountStatistics = Pelridor.Common.Functionality.Repository.General.ResponseGetAccountStatistics;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionGetAccountStatistics
    {
        public static AccountStatistics Execute(String hostName, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetAccountStatistics request = new RequestGetAccountStatistics
            {
                HostName = hostName,
                SessionUID = session.SessionUID
            };

            ResponseGetAccountStatistics response = (ResponseGetAccountStatistics)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                // The failure count is passed before the success count, matching the
                // AccountStatistics constructor's parameter order.
                return new AccountStatistics(UTCDateTime.ToLocalTime(response.AccountCreationDateUTC), UTCDateTime.ToLocalTime(response.AccountExpirationDateUTC), response.FilesCount,
                    response.TaskFailureCount, response.TaskSuccessCount);
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
