/*
 * Fetches the version changes of one host since a given versions timestamp and returns them as
 * Cache.VersionChange objects sorted with Cache.VersionChangeComparer.
 */
using System;
using System.Collections.Generic;
using UTCDateTime = Pelridor.Common.Utils.UTCDateTime;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetVersionsListChanges
	{
		public static Cache.VersionChange[] Execute(Host host, DateTime versionsTimestampUTC, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetVersionsListChanges request = new OCFRG.RequestGetVersionsListChanges()
			{
				HostName = host.HostName,
				VersionsTimestampUTC = UTCDateTime.Create(versionsTimestampUTC),
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetVersionsListChanges response = (OCFRG.ResponseGetVersionsListChanges)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				List<Cache.VersionChange> result = new List<Cache.VersionChange>();

				foreach (OCFRG.FileVersionChangeEntry entry in response.Entries)
				{
					result.Add(new Cache.VersionChange(entry, host));
				}

				// Sorting comes after wrapping, so the comparer orders VersionChange objects
				// rather than wire entries. FunctionGetFileVersionsList does the reverse and sorts
				// entries first.
				result.Sort(new Cache.VersionChangeComparer());

				return result.ToArray();
			}
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
