/*
 * Requests the latest versions in a host's project as of a point in time, limited to the given
 * version id range, and turns the entries into IFileInfo objects through FileInfo.Create. The
 * caller passes DateTime.MaxValue to mean no point in time. That value is sent as
 * UTCDateTime.MaxValue rather than being converted.
 */
using System;
using OCF = Pelridor.Common.Functionality;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetLatestVersionsList
	{
		public static IFileInfo[] Execute(Host host, string projectName, DateTime timeline, VersionsRange versionsRange, Session session, int timeout, int maxSendAttempts)
		{
			OCF.Request request;

			// Only a real time goes through ToUniversalTime. Utc values stay as they are, while
			// Local or Unspecified values are shifted from local time.
			if (timeline != DateTime.MaxValue)
			{
				//the time has been specified

				request = new OCFRG.RequestGetLatestVersionsList()
				{
					HostName = host.HostName,
					ProjectName = projectName,
					TimelineUTC = timeline.ToUniversalTime(),

					MinItemId = versionsRange.FirstVersionId,
					MaxItemId = versionsRange.LastVersionId,
					MaxItemsCount = 0,

					SessionUID = session.SessionUID
				};
			}
			else
			{
				//time not used

				request = new OCFRG.RequestGetLatestVersionsList()
				{
					HostName = host.HostName,
					ProjectName = projectName,
					TimelineUTC = Common.Utils.UTCDateTime.MaxValue,
					
					MinItemId = versionsRange.FirstVersionId,
					MaxItemId = versionsRange.LastVersionId,
					MaxItemsCount = 0,

					SessionUID = session.SessionUID
				};
			}

			// The cast throws InvalidCastException if the reply is not a
			// ResponseGetLatestVersionsList.
			OCFRG.ResponseGetLatestVersionsList response = (OCFRG.ResponseGetLatestVersionsList)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return FileInfo.Create(host, response.Entries);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
