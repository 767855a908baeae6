/*
 * Reports the collected size, checksum and data block UID of regular versions to the repository
 * server. Each version goes in its own request, or several are batched into one RequestExecute
 * round trip. Both Execute overloads build requests through createRequest and check each reply
 * through processResponse, which records the result on the session and throws
 * PelridorExecutionException on any error type other than NoError. Nothing is returned; success
 * means no exception.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Net.Repository.Upload.Regular
{
	/// <summary>
	/// Function RepositoryServer.UpdateRegularVersion which updates regular version with collected data.
	/// </summary>
	internal static class FunctionUpdateRegularVersion
	{
		private static Common.Functionality.Repository.Upload.Regular.RequestUpdateRegularVersion createRequest(RegularVersionUpdateInfo updateInfo, Guid taskUID, Session session)
		{
			// The version UID comes from the nested UploadVersionInfo, and every request in one
			// call shares the same taskUID.
			return new Common.Functionality.Repository.Upload.Regular.RequestUpdateRegularVersion { Size = updateInfo.Size, Checksum = updateInfo.Checksum, DataBlockUID = updateInfo.DataBlockUID, VersionUID = updateInfo.UploadVersionInfo.VersionUID, TaskUID = taskUID, SessionUID = session.SessionUID };
		}

		private static void processResponse(Common.Functionality.Repository.Upload.Regular.ResponseUpdateRegularVersion response, Session session)
		{
			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType != Pelridor.Common.Diagnostics.ErrorType.NoError)
				throw new PelridorExecutionException(response.SystemResult);
		}

		public static void Execute(RegularVersionUpdateInfo regularVersionUpdateInfo, Guid taskUID, Session session, int timeout, int maxSendAttempts)
		{
			var request = createRequest(regularVersionUpdateInfo, taskUID, session);
			var response = (Common.Functionality.Repository.Upload.Regular.ResponseUpdateRegularVersion)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			processResponse(response, session);
		}

		/// <summary>
		/// Three update infos become three inner requests in one RequestExecute. The outer result
		/// is checked first, then each inner reply in the order of response.Responses.
		/// </summary>
		public static void Execute(RegularVersionUpdateInfo[] regularVersionsUpdateInfo, Guid taskUID, Session session, int timeout, int maxSendAttempts)
		{
			var requests = new List<Common.Functionality.Request>();

			foreach (RegularVersionUpdateInfo updateInfo in regularVersionsUpdateInfo)
				requests.Add(createRequest(updateInfo, taskUID, session));

			var request = new Common.Functionality.RequestExecute { SessionUID = session.SessionUID, Requests = requests.ToArray() };
			var response = (Common.Functionality.ResponseExecute)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			// This outer result is overwritten by each inner reply, so after full success the
			// session holds the last inner result.
			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.NoError)
			{
				// The first failing inner reply throws and leaves later replies unchecked. The as
				// cast gives null for any reply of another type.
				foreach (Common.Functionality.Response innerResponse in response.Responses)
					processResponse(innerResponse as Common.Functionality.Repository.Upload.Regular.ResponseUpdateRegularVersion, session);

				return;
			}

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
