/*
 * Asks the repository server for version ranges of a host and project up to a given time, with at
 * most rangesLimit ranges requested. It turns each returned entry into a VersionsRange, records
 * the result on the session and throws on any error.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Utils;
using Pelridor.Client.Net.HTTP.Client;
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionGetVersionsRanges
    {
        public static VersionsRange[] Execute(Host host, string projectName,
            DateTime timeline, int rangesLimit, Session session, int timeout, int maxSendAttempts)
        {
            RequestGetVersionsRanges request;

            // Same time rule as the count request: MaxValue is sent as UTCDateTime.MaxValue, and
            // any other value is converted from local time with ToUniversalTime.
            if (timeline != DateTime.MaxValue)
            {
                request = new RequestGetVersionsRanges
                {
                    HostName   = host.HostName,
                    ProjectName  = projectName,
                    TimelineUTC = timeline.ToUniversalTime(),
                    RangesLimit = rangesLimit,
                    SessionUID = session.SessionUID
                };
            }
            else
            {
                request = new RequestGetVersionsRanges
                {
                    HostName = host.HostName,
                    ProjectName = projectName,
                    TimelineUTC = UTCDateTime.MaxValue,
                    RangesLimit = rangesLimit,
                    SessionUID = session.SessionUID
                };
            }
            
            ResponseGetVersionsRanges response =
                (ResponseGetVersionsRanges)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.None)
            {
                // Entries are mapped one to one in the order the server returned them; an empty
                // Entries array gives an empty result.
                List<VersionsRange> ranges = new List<VersionsRange>();

                foreach (VersionsRangeEntry entry in response.Entries)
                {
                    ranges.Add(new VersionsRange(entry));
                }

                return ranges.ToArray();
            }

            throw new PelridorExecutionException(response.SystemResult);
        }
    }
}
