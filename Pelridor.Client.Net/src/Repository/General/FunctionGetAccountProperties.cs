/*
 * Fetches the account's capacity, used space, product key expiry flag and license type from the
 * repository server, and returns them as the cache AccountProperties type. The SystemResult is
 * stored on the session. On ErrorType.None, the license type is mapped through
 * Converter.GetLicenseType; otherwise PelridorExecutionException is thrown.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using AccountProperties = Pelridor.Client.Net.Repository.Cache.AccountProperties;
using RequestGetAccountProperties = Pelridor.Common.Functionality.Repository.General.RequestGetAccountProperties;
using ResponseGetAccountProperties = Pelridor.Common.Functionality.Repository.General.ResponseGetAccountProperties;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionGetAccountProperties
    {
        public static AccountProperties Execute(Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetAccountProperties request = new RequestGetAccountProperties
            {
                SessionUID = session.SessionUID
            };

            ResponseGetAccountProperties response = (ResponseGetAccountProperties)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                // Capacity, UsedSpace and the expiry flag are copied unchanged; only the license
                // type goes through a conversion.
                return new AccountProperties(response.Capacity, response.UsedSpace, response.IsProductKeyExpiring, Converter.GetLicenseType(response.LicenseType));
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
