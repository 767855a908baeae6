/*
 * Sends a user log entry with an action id, a level and a description to the repository server
 * under the given session. It records the server's result on the session and throws on any error.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionCreateUserLog
	{
		public static void Execute(int actionId, UserLog.UserLogLevel logLevel, string description, Session session,
			int timeout, int maxSendAttempts)
		{
			RequestCreateUserLog request = new RequestCreateUserLog();
			request.ActionId = actionId;
			// Converter turns the client-side log level into its request entry form before
			// sending.
			request.LogLevel = Converter.GetUserLogLevelEntry(logLevel);
			request.Description = description;
			request.SessionUID = session.SessionUID;
			ResponseCreateUserLog response = (ResponseCreateUserLog) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
