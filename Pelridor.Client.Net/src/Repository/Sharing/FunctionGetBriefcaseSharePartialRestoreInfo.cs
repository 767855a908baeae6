/*
 * Gets partial restore information for one path in a briefcase share. The request names the
 * briefcase host and project from global settings, the path, the share and the encryption key
 * checksum, and a successful reply becomes a PartialRestoreInfo. The session's last result is set
 * first, and error results throw.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Sharing;
using Pelridor.Common.Storage;

namespace Pelridor.Client.Net.Repository.Sharing
{
	internal static class FunctionGetBriefcaseSharePartialRestoreInfo
	{
		public static PartialRestoreInfo Execute(string path, string encryptionKeyChecksum,
			BriefcaseShare share, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetBriefcaseSharePartialRestoreInfo request = new RequestGetBriefcaseSharePartialRestoreInfo();
			request.HostName = Common.GlobalSettings.Briefcase.HostName;
			request.ProjectName = Common.GlobalSettings.Briefcase.ProjectName;
			request.Path = path;
			request.ShareUID = share.ShareUID;
			request.EncryptionKeyChecksum = encryptionKeyChecksum;
			request.SessionUID = session.SessionUID;
			ResponseGetBriefcaseSharePartialRestoreInfo response = (ResponseGetBriefcaseSharePartialRestoreInfo)
				HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return new PartialRestoreInfo(StorageProperties.Parse(response.StorageProperties), response.UserContainerName,
					response.DataBlocksUIDs, response.DataSizes, response.DescriptionSizes, response.Size, response.Checksum);

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
