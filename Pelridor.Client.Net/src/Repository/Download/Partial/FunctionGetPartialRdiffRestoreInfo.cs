/*
 * Asks the repository server, through the session's HTTP client, for the data needed to restore a
 * version from partial rdiff data. It wraps the reply in a PartialRdiffRestoreInfo together with
 * the session's storage properties. The encryption key checksum is sent alongside the version UID.
 */
using Pelridor.Common.Functionality.Repository.Download.Partial;
using Pelridor.Client.Net.HTTP.Client;
using System;

namespace Pelridor.Client.Net.Repository.Download.Partial
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionGetPartialRdiffRestoreInfo
    {
        public static PartialRdiffRestoreInfo Execute(Guid versionUID, string encryptionKeyChecksum,
            Session session, int timeout, int maxSendAttempts)
        {
            RequestGetPartialRdiffRestoreInfo request = new RequestGetPartialRdiffRestoreInfo
            {
                VersionUID = versionUID,
                EncryptionKeyChecksum = encryptionKeyChecksum,
                SessionUID = session.SessionUID
            };

            // The reply is cast to the expected response type, so a response of any other type
            // throws InvalidCastException before the result is checked.
            ResponseGetPartialRdiffRestoreInfo response =
                (ResponseGetPartialRdiffRestoreInfo)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            // The result is stored on the session before it is tested, so callers can read the
            // last outcome even when this method throws.
            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.None)
            {
                return new PartialRdiffRestoreInfo(session.StorageProperties, response.UserContainerName, response.DataBlocksUIDs,
                    response.DataSizes, response.Size, response.Checksum);
            }

            throw new PelridorExecutionException(response.SystemResult);
        }
    }
}
