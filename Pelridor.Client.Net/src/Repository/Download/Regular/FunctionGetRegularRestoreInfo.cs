/*
 * Asks the repository server for the details needed to restore one version, then wraps them with
 * the session's storage properties. The request carries the version UID, the encryption key
 * checksum and the session UID, and goes through the default HTTP client for the session's server
 * address. The response's SystemResult is stored on the session. After that, the method either
 * builds a RegularRestoreInfo or throws a PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestGetRegularRestoreInfo = Pelridor.Common.Functionality.Repository.Download.Regular.RequestGetRegularRestoreInfo;
using ResponseGetRegularRestoreInfo = Pelridor.Common.Functionality.Repository.Download.Regular.ResponseGetRegularRestoreInfo;

namespace Pelridor.Client.Net.Repository.Download.Regular
{
    internal static class FunctionGetRegularRestoreInfo
    {
        public static RegularRestoreInfo Execute(Guid versionUID, String encryptionKeyChecksum, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetRegularRestoreInfo request = new RequestGetRegularRestoreInfo
            {   
                VersionUID = versionUID,
                EncryptionKeyChecksum = encryptionKeyChecksum,
                SessionUID = session.SessionUID
            };

            ResponseGetRegularRestoreInfo response = (ResponseGetRegularRestoreInfo)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            // Recorded before the error check, so the session holds this result on the failure
            // path too.
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                // Only StorageProperties comes from the session; every other argument is copied
                // from the response.
                return new RegularRestoreInfo(session.StorageProperties, response.UserContainerName, response.DataBlockUID, response.DataSize, response.Size, response.Checksum);
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
