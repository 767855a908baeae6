/*
 * Asks the repository server to rename a host from hostName to newHostName; nothing is returned on
 * success.
 */
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionRenameHost
	{
		public static void Execute(string hostName, string newHostName, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestRenameHost request = new OCFRG.RequestRenameHost()
			{
				HostName = hostName,
				NewHostName = newHostName,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseRenameHost response = (OCFRG.ResponseRenameHost)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The result is checked only to throw. A normal return is the caller's sign of
			// success, and the result is already stored on the session.
			if (response.SystemResult.ErrorType != Common.Diagnostics.ErrorType.None)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
