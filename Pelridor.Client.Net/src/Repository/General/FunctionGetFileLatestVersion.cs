/*
 * Fetches the latest version of one file, identified by host name, project and path, from the
 * repository server. On success it pairs the reply's value with the host as a VersionInfo;
 * otherwise it throws with the server's result, which is also stored on the session.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetFileLatestVersion
	{
		public static IVersionInfo Execute(Host host, string projectName, string path,
			Session session, int timeout, int maxSendAttempts)
		{
			RequestGetFileLatestVersion request = new RequestGetFileLatestVersion();
			request.HostName = host.HostName;
			request.ProjectName = projectName;
			request.Path = path;
			request.SessionUID = session.SessionUID;
			ResponseGetFileLatestVersion response = (ResponseGetFileLatestVersion) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return new VersionInfo(response.Value, host);

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
