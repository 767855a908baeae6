/*
 * Asks the repository server whether a file exists at a path in a host's project, given by plain
 * host name, and returns the server's answer. A false return comes from a successful reply, while
 * an error result throws instead of returning false.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetIsFileExist
	{
		public static bool Execute(string hostName, string projectName, string path,
			Session session, int timeout, int maxSendAttempts)
		{
			RequestGetIsFileExist request = new RequestGetIsFileExist();
			request.HostName = hostName;
			request.ProjectName = projectName;
			request.Path = path;
			request.SessionUID = session.SessionUID;
			ResponseGetIsFileExist response = (ResponseGetIsFileExist)HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return response.Value;

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
