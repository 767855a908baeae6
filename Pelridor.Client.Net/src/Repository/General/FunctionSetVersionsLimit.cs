/*
 * Sends the versions limit to the repository server named by the session and passes the server's
 * result to the session. It throws PelridorExecutionException when that result is not NoError.
 */
namespace Pelridor.Client.Net.Repository.General
{
	/// <summary>
	/// Function RepositoryServer.SetVersionsLimit, which sets limit of backup file versions allowed to create in repository.
	/// </summary>
	internal static class FunctionSetVersionsLimit
	{
		public static void Execute(int value, Session session, int timeout, int maxSendAttempts)
		{
			var request = new Common.Functionality.Repository.General.RequestSetVersionsLimit { Value = value, SessionUID = session.SessionUID };
			var response = (Common.Functionality.Repository.General.ResponseSetVersionsLimit)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			// The result is stored before the check, so the session holds it even when the method
			// then throws.
			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
