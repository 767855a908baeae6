/*
 * Sends a new remote-management flag for the session to the repository server. It records the
 * result on the session and throws PelridorExecutionException if the server reports any error.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Client.Net.HTTP.Client;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionSetRemoteManagement
    {
        public static void Execute(bool value, Session session, int timeout, int maxSendAttempts)
        {
            RequestSetRemoteManagement request = new RequestSetRemoteManagement
            {
                Value = value,
                SessionUID = session.SessionUID
            };
            
            ResponseSetRemoteManagement response =
                (ResponseSetRemoteManagement)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.None)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
