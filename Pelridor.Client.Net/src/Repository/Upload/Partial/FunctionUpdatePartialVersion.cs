/*
 * Builds a request to update a partially uploaded version from the given sizes, checksum, data
 * block identifiers, version and task identifiers, and sends it to the session's repository server
 * with the given timeout and attempt limit. The server's result is stored on the session, and any
 * result other than NoError is thrown as a PelridorExecutionException.
 */
using Pelridor.Common.Functionality.Repository.Upload.Partial;
using System;

namespace Pelridor.Client.Net.Repository.Upload.Partial
{
    internal static class FunctionUpdatePartialVersion
    {
        public static void Execute(long size, long updatedSize, string checksum, Guid[] dataBlocksUIDs, Guid versionUID, Guid taskUID, Session session, int timeout, int maxSendAttempts)
        {
            RequestUpdatePartialVersion request = new RequestUpdatePartialVersion()
            {
                SessionUID = session.SessionUID,
                Size = size,
                UpdatedSize = updatedSize,
                Checksum = checksum,
                DataBlocksUIDs = dataBlocksUIDs,
                VersionUID = versionUID,
                TaskUID = taskUID,
            };
            ResponseUpdatePartialVersion response = HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts) as ResponseUpdatePartialVersion;

            // The result is stored before the error check, so the session holds it even when this
            // call throws.
            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.NoError)
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
