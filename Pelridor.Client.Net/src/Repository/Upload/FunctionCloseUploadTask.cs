/*
 * Closes an upload task on the repository server by sending its task UID with the final file
 * count, total size and three error flags in one request. The server's result is stored on the
 * session first, and any error type other than NoError then raises PelridorExecutionException.
 */
using System;

namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// Function RepositoryServer.CloseUploadTask which closes the upload task created by CreateUploadTask.
	/// </summary>
	internal static class FunctionCloseUploadTask
	{
		public static void Execute(Guid taskUID, int filesCount, long filesSize, bool isFileAccessError, bool isNotEnoughFreeSpaceError, bool isUnknownError, Session session, int timeout, int maxSendAttempts)
		{
			// The counts and flags are sent exactly as the caller passes them; nothing here
			// derives, sums or checks them.
			var request = new Common.Functionality.Repository.Upload.RequestCloseUploadTask { TaskUID = taskUID, FilesCount = filesCount, FilesSize = filesSize, IsFileAccessError = isFileAccessError, IsNotEnoughFreeSpaceError = isNotEnoughFreeSpaceError, IsUnknownError = isUnknownError, SessionUID = session.SessionUID };
			var response = (Common.Functionality.Repository.Upload.ResponseCloseUploadTask)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
