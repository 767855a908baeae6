/*
 * Reads the versions limit for the session from the repository server and returns it as an int.
 */
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetVersionsLimit
	{
		public static int Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetVersionsLimit request = new OCFRG.RequestGetVersionsLimit()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetVersionsLimit response = (OCFRG.ResponseGetVersionsLimit)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// Any ErrorType other than None throws, so Value is returned only from a successful
			// reply.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return response.Value;
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
