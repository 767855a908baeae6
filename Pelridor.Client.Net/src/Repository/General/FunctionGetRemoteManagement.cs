/*
 * Reads the remote-management flag for the session from the repository server. It records the
 * result on the session and throws PelridorExecutionException on any error rather than returning
 * false.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Client.Net.HTTP.Client;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionGetRemoteManagement
    {
        public static bool Execute(Session session, int timeout, int maxSendAttempts)
        {
            RequestGetRemoteManagement request = new RequestGetRemoteManagement
            {
                SessionUID = session.SessionUID
            };
            
            ResponseGetRemoteManagement response =
                (ResponseGetRemoteManagement)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.None)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }

            // Reached only when the error type is None.
            return response.Value;
        }
    }
}
