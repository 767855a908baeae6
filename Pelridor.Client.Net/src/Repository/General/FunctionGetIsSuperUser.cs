/*
 * Asks the repository server whether the session's user is a super user and returns the server's
 * flag.
 */
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetIsSuperUser
	{
		public static bool Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetIsSuperUser request = new OCFRG.RequestGetIsSuperUser()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetIsSuperUser response = (OCFRG.ResponseGetIsSuperUser)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// A failed call throws rather than returning false, so false here always comes from a
			// successful reply.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return response.Value;
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
