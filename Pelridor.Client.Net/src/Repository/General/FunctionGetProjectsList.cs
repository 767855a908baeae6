/*
 * Returns the names of the projects stored for one host, as the repository server sends them.
 */
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetProjectsList
	{
		public static string[] Execute(string hostName, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetProjectsList request = new OCFRG.RequestGetProjectsList()
			{
				HostName = hostName,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetProjectsList response = (OCFRG.ResponseGetProjectsList)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				// The array is returned without sorting or filtering, in the order the reply
				// gives; failure throws after its result is stored.
				return response.Value;
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
