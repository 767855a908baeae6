/*
 * Asks the server to create a file version at a path from an existing source version, using the
 * caller's dates, attributes, metadata and task UID. Both dates are converted to UTC before
 * sending, and the attributes enum is sent as its integer value. The result is recorded on the
 * session, and non-None errors are thrown.
 */
using System;
using System.IO;

using Pelridor.Client.Net.HTTP.Client;
using RequestCopyVersion = Pelridor.Common.Functionality.Repository.General.RequestCopyVersion;
using ResponseCopyVersion = Pelridor.Common.Functionality.Repository.General.ResponseCopyVersion;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionCopyVersion
    {
        public static void Execute(String path, DateTime creationDate, DateTime modificationDate, FileAttributes attributes, String metadata, Guid sourceVersionUID, Guid taskUID, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestCopyVersion request = new RequestCopyVersion
            {
                Path = path,
                CreationDateUTC = creationDate.ToUniversalTime(),
                ModificationDateUTC = modificationDate.ToUniversalTime(),
                Attributes = (Int32)attributes,
                Metadata = metadata,
                SourceVersionUID = sourceVersionUID,
                TaskUID = taskUID,
                SessionUID = session.SessionUID
            };

            ResponseCopyVersion response = (ResponseCopyVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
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
