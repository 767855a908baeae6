/*
 * Requests the versions in a host's project as of a point in time and turns the entries into
 * IFileInfo objects through FileInfo.Create. The request has the same shape as
 * FunctionGetLatestVersionsList's, minus the id range and item count.
 */
using System;
using OCF = Pelridor.Common.Functionality;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetVersionsList
	{
		public static IFileInfo[] Execute(Host host, string projectName, DateTime timeline, Session session, int timeout, int maxSendAttempts)
		{
			OCF.Request request;

			// DateTime.MaxValue means no time and is sent as UTCDateTime.MaxValue. Any other value
			// goes through ToUniversalTime according to its Kind, so a local time is shifted to
			// UTC.
			if (timeline != DateTime.MaxValue)
			{
				//the time has been specified

				request = new OCFRG.RequestGetVersionsList()
				{
					HostName = host.HostName,
					ProjectName = projectName,
					TimelineUTC = timeline.ToUniversalTime(),
					SessionUID = session.SessionUID
				};
			}
			else
			{
				//time not used

				request = new OCFRG.RequestGetVersionsList()
				{
					HostName = host.HostName,
					ProjectName = projectName,
					TimelineUTC = Common.Utils.UTCDateTime.MaxValue,
					SessionUID = session.SessionUID
				};
			}

			OCFRG.ResponseGetVersionsList response = (OCFRG.ResponseGetVersionsList)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return FileInfo.Create(host, response.Entries);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
