/*
 * Gets regular restore information for one path in a briefcase share by sending the briefcase host
 * and project from global settings with the path, share identifier and key checksum. It builds a
 * RegularRestoreInfo from a successful reply, or throws with the server's result after storing it
 * on the session.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Sharing;
using Pelridor.Common.Storage;

namespace Pelridor.Client.Net.Repository.Sharing
{
	internal static class FunctionGetBriefcaseShareRegularRestoreInfo
	{
		public static RegularRestoreInfo Execute(string path, string encryptionKeyChecksum,
			BriefcaseShare share, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetBriefcaseShareRegularRestoreInfo request = new RequestGetBriefcaseShareRegularRestoreInfo();
			request.HostName = Common.GlobalSettings.Briefcase.HostName;
			request.ProjectName = Common.GlobalSettings.Briefcase.ProjectName;
			request.Path = path;
			request.ShareUID = share.ShareUID;
			request.EncryptionKeyChecksum = encryptionKeyChecksum;
			request.SessionUID = session.SessionUID;
			ResponseGetBriefcaseShareRegularRestoreInfo response = (ResponseGetBriefcaseShareRegularRestoreInfo)
				HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return new RegularRestoreInfo(StorageProperties.Parse(response.StorageProperties), response.UserContainerName,
					response.DataBlockUID, response.DataSize, response.Size, response.Checksum);

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
