/*
 * Sends a host name and a value string for scheduled tasks to the session's repository server in
 * one request. It stores the server's result on the session and throws PelridorExecutionException
 * unless the error type is NoError.
 */
namespace Pelridor.Client.Net.Repository.General
{
	/// <summary>
	/// Function RepositoryServer.UpdateScheduledTasks
	/// </summary>
	internal static class FunctionUpdateScheduledTasks
	{
		public static void Execute(string hostName, string value, Session session, int timeout, int maxSendAttempts)
		{
			var request = new Common.Functionality.Repository.General.RequestUpdateScheduledTasks { HostName = hostName, Value = value, SessionUID = session.SessionUID };
			// The cast throws InvalidCastException if the client returns an object of another
			// response type.
			var response = (Common.Functionality.Repository.General.ResponseUpdateScheduledTasks)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
