/*
 * Asks the repository server about a version UID and returns a FileVersionSearchResult built from
 * the response's IsFound and IsVerified flags. The SystemResult is recorded on the session first.
 * Any error type other than None is thrown as PelridorExecutionException instead of producing a
 * result.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestFindVersion = Pelridor.Common.Functionality.Repository.General.RequestFindVersion;
using ResponseFindVersion = Pelridor.Common.Functionality.Repository.General.ResponseFindVersion;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionFindVersion
    {
        public static FileVersionSearchResult Execute(Guid versionUID, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestFindVersion request = new RequestFindVersion
            {
                VersionUID = versionUID,
                SessionUID = session.SessionUID
            };

            ResponseFindVersion response = (ResponseFindVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                return new FileVersionSearchResult(response.IsFound, response.IsVerified);
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
