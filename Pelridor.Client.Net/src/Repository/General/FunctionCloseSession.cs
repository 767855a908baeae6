/*
 * Tells the repository server to close the given session by sending its identifier to the
 * session's server address. It records the reply's result on the session and throws when that
 * result reports an error.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionCloseSession
	{
		public static void Execute(Session session, int timeout, int maxSendAttempts)
		{
			RequestCloseSession request = new RequestCloseSession();
			request.SessionUID = session.SessionUID;
			ResponseCloseSession response = (ResponseCloseSession) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// Any error type other than NoError throws; nothing is returned on success.
			if (response.SystemResult.ErrorType != ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
