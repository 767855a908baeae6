/*
 * Lists the latest versions under a path prefix inside a briefcase share. The request uses the
 * briefcase host and project names from global settings together with the share's identifier, and
 * the server's result is recorded on the session before the method returns or throws.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.Sharing
{
	internal static class FunctionFindBriefcaseShareLatestVersions
	{
		public static IFileInfo[] Execute(string pathPrefix, bool topDirectoryOnly, bool filesOnly,
			BriefcaseShare share, Session session, int timeout, int maxSendAttempts)
		{
			RequestFindLatestVersions request = new RequestFindLatestVersions();
			// Host and project come from global settings rather than arguments, so each call
			// targets the same briefcase host and project and differs only by share, prefix and
			// flags.
			request.HostName = Common.GlobalSettings.Briefcase.HostName;
			request.ProjectName = Common.GlobalSettings.Briefcase.ProjectName;
			request.ShareUID = share.ShareUID;
			request.PathPrefix = pathPrefix;
			request.TopDirectoryOnly = topDirectoryOnly;
			request.FilesOnly = filesOnly;
			request.SessionUID = session.SessionUID;
			ResponseFindLatestVersions response = (ResponseFindLatestVersions) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return FileInfo.Create(new VirtualHost(Common.GlobalSettings.Briefcase.HostName), response.Entries);

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
