/*
 * Asks the repository server to delete the versions stored for one path inside a host and project.
 * The request identifies the file by host name, project name and path, plus the session UID. The
 * response's result is recorded on the session, and any error other than None is raised as
 * PelridorExecutionException. FunctionDeleteFilesVersions does the same for many paths in one
 * request.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestDeleteFileVersions = Pelridor.Common.Functionality.Repository.General.RequestDeleteFileVersions;
using ResponseDeleteFileVersions = Pelridor.Common.Functionality.Repository.General.ResponseDeleteFileVersions;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionDeleteFileVersions
    {
        public static void Execute(String hostName, String projectName, String path, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestDeleteFileVersions request = new RequestDeleteFileVersions
            {
                HostName = hostName,
                ProjectName = projectName,
                Path = path,
                SessionUID = session.SessionUID
            };

            ResponseDeleteFileVersions response = (ResponseDeleteFileVersions)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
