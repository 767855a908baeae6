/*
 * Asks the repository server to delete one version identified by its UID, sending it with the
 * session UID to the session's server. The response's SystemResult is stored on the session
 * whether or not it signals an error. Any error type other than None is raised as
 * PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestDeleteVersion = Pelridor.Common.Functionality.Repository.General.RequestDeleteVersion;
using ResponseDeleteVersion = Pelridor.Common.Functionality.Repository.General.ResponseDeleteVersion;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionDeleteVersion
    {
        public static void Execute(Guid versionUID, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestDeleteVersion request = new RequestDeleteVersion
            {
                VersionUID = versionUID,
                SessionUID = session.SessionUID
            };

            ResponseDeleteVersion response = (ResponseDeleteVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
