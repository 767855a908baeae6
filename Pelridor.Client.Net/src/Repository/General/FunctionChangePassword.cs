/*
 * Changes the signed-in account's password by sending the hashes of the current and new Password
 * objects, with the session UID, to the session's repository server. The response's SystemResult
 * is stored on the session. Any error type other than None is thrown as
 * PelridorExecutionException, and success returns nothing.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Security;
using RequestChangePassword = Pelridor.Common.Functionality.Repository.General.RequestChangePassword;
using ResponseChangePassword = Pelridor.Common.Functionality.Repository.General.ResponseChangePassword;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionChangePassword
    {
        public static void Execute(Password currentPassword, Password newPassword, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestChangePassword request = new RequestChangePassword
            {
                CurrentPasswordHash = currentPassword.HashAsBytes,
                NewPasswordHash = newPassword.HashAsBytes,
                SessionUID = session.SessionUID
            };

            ResponseChangePassword response = (ResponseChangePassword)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            // The success branch is empty: a password change yields no data, only the absence of
            // an exception.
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
