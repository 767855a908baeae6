/*
 * Reads three timestamps from the repository server, for hosts, properties and versions, and packs
 * them into a Cache.Timestamps.
 */
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetTimestamps
	{
		public static Cache.Timestamps Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetTimestamps request = new OCFRG.RequestGetTimestamps()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetTimestamps response = (OCFRG.ResponseGetTimestamps)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The values are passed on as received, without the local-time conversion the list
			// functions apply. The constructor order is hosts, properties, versions.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return new Cache.Timestamps(response.HostsTimestampUTC, response.PropertiesTimestampUTC, response.VersionsTimestampUTC);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
