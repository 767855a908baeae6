/*
 * Opens an upload task on the repository server for a host and project and returns the task UID
 * the server assigns. The result is stored on the session before the check, and any error other
 * than NoError throws instead of returning.
 */
using System;

namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// Function RepositoryServer.CreateUploadTask which is used to create new upload task on the backup server.
	/// </summary>
	internal static class FunctionCreateUploadTask
	{
		public static Guid Execute(string hostName, string projectName, Pelridor.Common.Cryptography.EncryptionMethod encryptionMethod, string encryptionKeyChecksum, int versionsLimit, Session session, int timeout, int maxSendAttempts)
		{
			// Converter.GetEncryptionMethodEntry turns the encryption method into its request
			// form; the other values go out as passed.
			var request = new Common.Functionality.Repository.Upload.RequestCreateUploadTask { HostName = hostName, ProjectName = projectName, EncryptionMethod = Converter.GetEncryptionMethodEntry(encryptionMethod), EncryptionKeyChecksum = encryptionKeyChecksum, VersionsLimit = versionsLimit, SessionUID = session.SessionUID };
			var response = (Common.Functionality.Repository.Upload.ResponseCreateUploadTask)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.NoError)
			{
				// This UID is what the other upload functions, such as CreateEmptyVersion and
				// CloseUploadTask, take as their taskUID.
				return response.TaskUID;
			}

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
