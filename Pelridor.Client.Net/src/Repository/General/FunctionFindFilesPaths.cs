/*
 * Asks the repository server for the file paths under a prefix in one host's project and returns
 * the server's string array. The flags limit the search to the top directory or to files, and the
 * result is recorded on the session before returning.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionFindFilesPaths
	{
		public static string[] Execute(Host host, string projectName, string pathPrefix,
			bool topDirectoryOnly, bool filesOnly, Session session, int timeout, int maxSendAttempts)
		{
			RequestFindFilesPaths request = new RequestFindFilesPaths();
			// Only the host's name is sent.
			request.HostName = host.HostName;
			request.ProjectName = projectName;
			request.PathPrefix = pathPrefix;
			request.TopDirectoryOnly = topDirectoryOnly;
			request.FilesOnly = filesOnly;
			request.SessionUID = session.SessionUID;
			ResponseFindFilesPaths response = (ResponseFindFilesPaths) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The array comes straight from the reply and is returned only when the result is
			// NoError; otherwise an exception carries the result.
			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return response.Value;

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
