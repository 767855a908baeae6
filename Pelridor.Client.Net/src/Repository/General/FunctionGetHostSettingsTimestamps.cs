/*
 * Asks the repository server when a host's settings were last changed and returns the user and
 * admin timestamps as a HostSettingsTimestamps. The server's result is stored on the session
 * first, and any error result is thrown.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetHostSettingsTimestamps
	{
		public static HostSettingsTimestamps Execute(string hostName, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetHostSettingsTimestamps request = new RequestGetHostSettingsTimestamps();
			request.HostName = hostName;
			request.SessionUID = session.SessionUID;
			ResponseGetHostSettingsTimestamps response = (ResponseGetHostSettingsTimestamps) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == ErrorType.NoError)
				return new HostSettingsTimestamps(response.UserTimestampUTC, response.AdminTimestampUTC);

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
