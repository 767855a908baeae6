/*
 * Reads a host's settings from the repository server and returns them as a two-element array:
 * index 0 holds the settings value and index 1 the remote command.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetHostSettings
	{
		public static string[] Execute(string hostName, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetHostSettings request = new RequestGetHostSettings();
			request.HostName = hostName;
			request.SessionUID = session.SessionUID;
			ResponseGetHostSettings response = (ResponseGetHostSettings) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The array is built before the error check but is returned only when the result is
			// NoError.
			string[] result = new[] { response.Value, response.Remotecommand };

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return result;

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
