/*
 * Fetches the information of a single version by its UID and wraps the entry in a VersionInfo.
 */
using System;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetVersionInfo
	{
		public static IVersionInfo Execute(Guid versionUID, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetVersionInfo request = new OCFRG.RequestGetVersionInfo()
			{
				VersionUID = versionUID,
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetVersionInfo response = (OCFRG.ResponseGetVersionInfo)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return new VersionInfo(response.Entry, null);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
