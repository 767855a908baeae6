/*
 * Lists the stored versions of one file path in a host's project and wraps each as an IVersionInfo
 * bound to the given Host.
 */
using System;
using System.Collections.Generic;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetFileVersionsList
	{
		public static IVersionInfo[] Execute(Host host, string projectName, string path, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetFileVersionsList request = new OCFRG.RequestGetFileVersionsList()
			{
				HostName = host.HostName,
				ProjectName = projectName,
				Path = path,
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetFileVersionsList response = (OCFRG.ResponseGetFileVersionsList)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				List<IVersionInfo> result = new List<IVersionInfo>();

				// The entries are copied into a new list, so FileVersionEntryComparer sorts the
				// copy rather than response.Entries. The returned array follows that comparer's
				// order, and an empty reply gives an empty array.
				List<OCFRG.FileVersionEntry> entries = new List<OCFRG.FileVersionEntry>(response.Entries);
				entries.Sort(new FileVersionEntryComparer());

				foreach (OCFRG.FileVersionEntry entry in entries)
				{
					// Each VersionInfo receives the host passed in, unlike FunctionGetVersionInfo,
					// which passes null.
					result.Add(new VersionInfo(entry, host));
				}

				return result.ToArray();
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
