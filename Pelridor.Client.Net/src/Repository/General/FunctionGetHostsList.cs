/*
 * Gets the hosts known to the repository server and wraps each HostEntry in a HostInfo. No sort is
 * applied, so the server's order is kept, and an empty entry list gives an empty array.
 */
using System.Collections.Generic;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetHostsList
	{
		public static HostInfo[] Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetHostsList request = new OCFRG.RequestGetHostsList()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetHostsList response = (OCFRG.ResponseGetHostsList)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				List<HostInfo> list = new List<HostInfo>();

				// Each HostInfo is built from its wire entry alone; no Host object is attached
				// here.
				foreach (OCFRG.HostEntry entry in response.Entries)
				{
					list.Add(new HostInfo(entry));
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
