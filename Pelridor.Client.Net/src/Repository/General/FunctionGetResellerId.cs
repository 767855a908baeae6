/*
 * Asks the server at the given address for a reseller id using administrator credentials instead
 * of a session. The plain-text password is hashed locally through Password, and only the resulting
 * bytes go into the request.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Security;
using Pelridor.Client.Net.HTTP.Client;
using System;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionGetResellerId
    {
        public static int Execute(AdministratorCredentials administratorCredentials, int timeout, int maxSendAttempts,
            Uri serverAddress)
        {
            byte[] administratorPasswordHash = new Password(administratorCredentials.PlainTextPassword).HashAsBytes;

            RequestGetResellerId request = new RequestGetResellerId
            {
                AdministratorUserName = administratorCredentials.UserName,
                AdministratorPasswordHash = administratorPasswordHash
            };

            ResponseGetResellerId response = (ResponseGetResellerId)HttpClient.GetDefault(serverAddress).SendRequest(request, timeout, maxSendAttempts);

            // With no session involved, the result is not recorded anywhere before an error is
            // thrown.
            if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.None)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }

            return response.Value;
        }
    }
}
