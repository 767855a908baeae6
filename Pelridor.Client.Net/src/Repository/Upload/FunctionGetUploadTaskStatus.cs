/*
 * Fetches the status of an upload task by its GUID and maps the server's value through Converter
 * into an UploadTaskStatus. It follows the same send, record and check sequence as the other
 * synchronous repository calls: the session always gets the server result, and anything but
 * Success is thrown.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository;
using Pelridor.Common.Functionality.Repository.Upload;


namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// SystemFunctionGetUploadTaskStatus.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetUploadTaskStatus
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static UploadTaskStatus Execute(Guid taskUID, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetUploadTaskStatus request =
				new RequestGetUploadTaskStatus {
					TaskUID = taskUID,
					SessionUID = session.SessionUID
				};
			
			ResponseGetUploadTaskStatus response = (ResponseGetUploadTaskStatus)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				// This line is reached only on Success, so the conversion never sees the value of
				// a failed reply.
				return Converter.GetUploadTaskStatus(response.Value);
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
