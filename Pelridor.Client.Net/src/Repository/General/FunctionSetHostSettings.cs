/*
 * Stores a settings string for a named host on the repository server within the given session. The
 * server's result is recorded on the session, and an exception carrying it is thrown when it is
 * not NoError.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionSetHostSettings
	{
		public static void Execute(string settings, string hostName, Session session, int timeout, int maxSendAttempts)
		{
			RequestSetHostSettings request = new RequestSetHostSettings();
			// The settings text is sent exactly as given, with no checks here.
			request.Value = settings;
			request.HostName = hostName;
			request.SessionUID = session.SessionUID;
			ResponseSetHostSettings response = (ResponseSetHostSettings) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
