/*
 * Sends the given retention entries for the session to the repository server in one request. It
 * records the result on the session and throws PelridorExecutionException on any error.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Client.Net.HTTP.Client;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionSetRetentionsInfo
    {
        public static void Execute(BackupSetRetentionInfoEntry[] value, Session session, int timeout, int maxSendAttempts)
        {
            RequestSetRetentionsInfo request = new RequestSetRetentionsInfo
            {
                Value = value,
                SessionUID = session.SessionUID
            };

            ResponseSetRetentionsInfo response =
                (ResponseSetRetentionsInfo)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.None)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
