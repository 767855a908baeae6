/*
 * Tells the repository server which host the session is currently working with by sending that
 * host name under the session's identifier. The result is kept on the session, and any error
 * result is thrown.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionSetSessionProperties
	{
		public static void Execute(string currentHostName, Session session, int timeout, int maxSendAttempts)
		{
			RequestSetSessionProperties request = new RequestSetSessionProperties();
			request.CurrentHostName = currentHostName;
			request.SessionUID = session.SessionUID;
			ResponseSetSessionProperties response = (ResponseSetSessionProperties) HttpClient.GetDefault(
				session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// Success returns nothing, so callers learn of a failure only through the exception or
			// the session's last result.
			if (response.SystemResult.ErrorType != ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
