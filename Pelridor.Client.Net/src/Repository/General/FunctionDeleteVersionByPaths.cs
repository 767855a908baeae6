/*
 * Sends one request asking the repository server to delete versions for the given paths under a
 * project and host name. The server's result is recorded on the session, and any error becomes a
 * PelridorExecutionException. Nothing is returned on success.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Client.Net.HTTP.Client;
using System;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionDeleteVersionByPaths
    {
        public static void Execute(String[] paths, String projectname, String hostName, Session session,  int timeout, int maxSendAttempts)
        {
            RequestDeleteVersionByPaths request = new RequestDeleteVersionByPaths
            {
                Paths = paths,
                ProjectName = projectname,
                HostName = hostName,
                SessionUID = session.SessionUID
            };

            // All paths travel in a single request, so the server answers with one result for the
            // whole set.
            ResponseDeleteVersionByPaths response = (ResponseDeleteVersionByPaths)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request,timeout,maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.None)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
