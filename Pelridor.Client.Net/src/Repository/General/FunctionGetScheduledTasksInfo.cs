/*
 * Asks the repository server for the scheduled tasks information of one host and returns its
 * creation date in local time, or null.
 */
using System;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetScheduledTasksInfo
	{
		public static DateTime? Execute(string hostName, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetScheduledTasksInfo request = new OCFRG.RequestGetScheduledTasksInfo()
			{
				HostName = hostName,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetScheduledTasksInfo response = (OCFRG.ResponseGetScheduledTasksInfo)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				// UTCDateTime.MaxValue in the reply means no date and maps to null. Any other
				// value is converted from UTC to local time, so callers never see the MaxValue
				// marker.
				if (response.CreationDateUTC != Common.Utils.UTCDateTime.MaxValue)
					return response.CreationDateUTC.ToLocalTime();
				else
					return null;
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
