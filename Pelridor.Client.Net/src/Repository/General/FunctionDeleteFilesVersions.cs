/*
 * Batch form of the single-path delete: the versions of several paths in one host and project are
 * removed with a single request. One timeout and one attempt budget cover the whole array. The
 * SystemResult is stored on the session, and any error other than None is thrown, so callers get
 * no per-path outcome.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Paths = Pelridor.Common.Functionality.Repository.General.Paths;
using RequestDeleteFilesVersions = Pelridor.Common.Functionality.Repository.General.RequestDeleteFilesVersions;
using ResponseDeleteFilesVersions = Pelridor.Common.Functionality.Repository.General.ResponseDeleteFilesVersions;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionDeleteFilesVersions
    {
        public static void Execute(String hostName, String projectName, String[] paths, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestDeleteFilesVersions request = new RequestDeleteFilesVersions
            {
                HostName = hostName,
                ProjectName = projectName,
                Paths = new Paths(paths),
                SessionUID = session.SessionUID
            };

            ResponseDeleteFilesVersions response = (ResponseDeleteFilesVersions)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
