/*
 * Fetches the status of one data block by its GUID from the session's repository server and
 * converts the returned value into a DataBlockStatus through Converter. The server result is
 * stored on the session first, and any result other than Success is raised as a
 * PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository;
using Pelridor.Common.Functionality.Repository.Upload;


namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// SystemFunctionGetDataBlockStatus.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetDataBlockStatus
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static DataBlockStatus Execute(Guid dataBlockUID, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetDataBlockStatus request =
				new RequestGetDataBlockStatus {
					DataBlockUID = dataBlockUID,
					SessionUID = session.SessionUID
				};
			
			// A reply of any type other than ResponseGetDataBlockStatus makes this cast throw
			// InvalidCastException.
			ResponseGetDataBlockStatus response = (ResponseGetDataBlockStatus)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				return Converter.GetDataBlockStatus(response.Value);
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
