/*
 * Fetches the latest version entries for one host within an id range, and returns them as a sorted
 * array of cache VersionInfoExt objects. Each entry is paired with the Host object passed in, so
 * every result refers back to the caller's host. The order is whatever VersionInfoExtComparer
 * defines, not the order in the response. Errors are recorded on the session and thrown.
 */
using System;
using System.Collections.Generic;

using Pelridor.Client.Net.HTTP.Client;
using RequestGetAllLatestVersionsList = Pelridor.Common.Functionality.Repository.General.RequestGetAllLatestVersionsList;
using ResponseGetAllLatestVersionsList = Pelridor.Common.Functionality.Repository.General.ResponseGetAllLatestVersionsList;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionGetAllLatestVersionsList
    {
        public static Pelridor.Client.Net.Repository.Cache.VersionInfoExt[] Execute(Host host, VersionsRange versionsRange, Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetAllLatestVersionsList request = new RequestGetAllLatestVersionsList
            {
                HostName = host.HostName,
                MinItemId = versionsRange.FirstVersionId,
                MaxItemId = versionsRange.LastVersionId,
                MaxItemsCount = 0,
                SessionUID = session.SessionUID
            };

            ResponseGetAllLatestVersionsList response = (ResponseGetAllLatestVersionsList)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                List<Pelridor.Client.Net.Repository.Cache.VersionInfoExt> list = new List<Pelridor.Client.Net.Repository.Cache.VersionInfoExt>();
                // An empty entries list yields an empty array, not null.
                foreach (Common.Functionality.Repository.General.FileVersionEntryExt entry in response.Entries)
                {
                    list.Add(new Pelridor.Client.Net.Repository.Cache.VersionInfoExt(entry, host));
                }

                // Sorting happens on the client after all entries are wrapped, so callers see the
                // comparer's order whatever order the server returned.
                list.Sort(new Pelridor.Client.Net.Repository.Cache.VersionInfoExtComparer());
                return list.ToArray();
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
