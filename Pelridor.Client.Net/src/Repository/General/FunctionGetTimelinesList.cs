/*
 * Lists the timelines of a host's project, the points in time the repository server reports for
 * it, and converts each from UTC to local time.
 */
using System;
using System.Collections.Generic;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetTimelinesList
	{
		public static DateTime[] Execute(string hostName, string projectName, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetTimelinesList request = new OCFRG.RequestGetTimelinesList()
			{
				HostName = hostName,
				ProjectName = projectName,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetTimelinesList response = (OCFRG.ResponseGetTimelinesList)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				List<DateTime> list = new List<DateTime>();

				// Each value is converted in the reply's order, so the result has the same length
				// and order; an empty reply gives an empty array.
				foreach (DateTime utcTime in response.Value)
				{
					list.Add(utcTime.ToLocalTime());
				}

				return list.ToArray();
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
