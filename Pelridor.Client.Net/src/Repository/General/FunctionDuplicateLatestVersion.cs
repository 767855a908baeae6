/*
 * Asks the server to add a new version at a path from that path's latest version, with the
 * caller's dates, attributes and metadata, tagged with a task UID. Unlike FunctionCopyVersion, no
 * source version UID is sent, so the path alone identifies the source. Dates go out in UTC and
 * attributes as an integer. Errors are recorded on the session and thrown.
 */
using System;
using System.IO;

using Pelridor.Client.Net.HTTP.Client;
using RequestDuplicateLatestVersion = Pelridor.Common.Functionality.Repository.General.RequestDuplicateLatestVersion;
using ResponseDuplicateLatestVersion = Pelridor.Common.Functionality.Repository.General.ResponseDuplicateLatestVersion;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionDuplicateLatestVersion
    {
        public static void Execute(String path, DateTime creationDate, DateTime modificationDate, FileAttributes attributes, String metadata, Guid taskUID, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestDuplicateLatestVersion request = new RequestDuplicateLatestVersion
            {
                Path = path,
                CreationDateUTC = creationDate.ToUniversalTime(),
                ModificationDateUTC = modificationDate.ToUniversalTime(),
                Attributes = (Int32)attributes,
                Metadata = metadata,
                TaskUID = taskUID,
                SessionUID = session.SessionUID
            };

            ResponseDuplicateLatestVersion response = (ResponseDuplicateLatestVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
