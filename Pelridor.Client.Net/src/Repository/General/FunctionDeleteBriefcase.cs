/*
 * Asks the repository server to delete the session's briefcase. The request holds nothing but the
 * session UID, so the server picks the target from the session alone. The SystemResult is recorded
 * on the session, and any error other than None is thrown as PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestDeleteBriefcase = Pelridor.Common.Functionality.Repository.General.RequestDeleteBriefcase;
using ResponseDeleteBriefcase = Pelridor.Common.Functionality.Repository.General.ResponseDeleteBriefcase;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionDeleteBriefcase
    {
        public static void Execute(Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestDeleteBriefcase request = new RequestDeleteBriefcase
            {
                SessionUID = session.SessionUID
            };

            ResponseDeleteBriefcase response = (ResponseDeleteBriefcase)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
