/*
 * Reads the space used in the repository from the server and returns it as a long.
 */
using OCF = Pelridor.Common.Functionality;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetUsedSpace
	{
		public static long Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetUsedSpace request = new OCFRG.RequestGetUsedSpace()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetUsedSpace response = (OCFRG.ResponseGetUsedSpace)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The value is returned as the server sends it; a failed call throws after its result
			// is stored on the session.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return response.Value;
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
