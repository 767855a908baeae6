/*
 * Creates an empty file version under a given version UID and upload task on the repository server
 * in one request. It stores the server's result on the session and throws
 * PelridorExecutionException unless that result is NoError.
 */
using System;

namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// Function RepositoryServer.CreateEmptyVersion which creates an empty file version.
	/// </summary>
	internal static class FunctionCreateEmptyVersion
	{
		public static void Execute(Guid versionUID, Guid taskUID, Session session, int timeout, int maxSendAttempts)
		{
			// Only the two UIDs and the session UID go with this request; no size, checksum or
			// data block is sent.
			var request = new Common.Functionality.Repository.Upload.RequestCreateEmptyVersion { VersionUID = versionUID, TaskUID = taskUID, SessionUID = session.SessionUID };
			var response = (Common.Functionality.Repository.Upload.ResponseCreateEmptyVersion)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
