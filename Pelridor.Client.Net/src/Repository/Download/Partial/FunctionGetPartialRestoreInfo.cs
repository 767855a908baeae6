/*
 * Asks the repository server what a partial restore of one version needs, using the session's
 * address and identifier. It records the server's result on the session, then turns a successful
 * reply into a PartialRestoreInfo or throws.
 */
using System;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Download.Partial;

namespace Pelridor.Client.Net.Repository.Download.Partial
{
	internal static class FunctionGetPartialRestoreInfo
	{
		public static PartialRestoreInfo Execute(Guid versionUID, string encryptionKeyChecksum,
			Session session, int timeout, int maxSendAttempts)
		{
			RequestGetPartialRestoreInfo request = new RequestGetPartialRestoreInfo();
			request.VersionUID = versionUID;
			request.EncryptionKeyChecksum = encryptionKeyChecksum;
			request.SessionUID = session.SessionUID;
			ResponseGetPartialRestoreInfo response = (ResponseGetPartialRestoreInfo) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			// The result is stored before the check, so the session holds it even when this method
			// throws.
			session.SetLastResult(response.SystemResult);

			// Storage properties come from the session, not from the reply.
			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return new PartialRestoreInfo(session.StorageProperties, response.UserContainerName,
					response.DataBlocksUIDs, response.DataSizes, response.DescriptionSizes, response.Size, response.Checksum);

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
