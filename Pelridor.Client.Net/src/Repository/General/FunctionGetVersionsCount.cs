/*
 * Asks the repository server how many versions exist for a host and project up to a given time. It
 * records the result on the session and throws PelridorExecutionException on any error.
 */
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Utils;
using Pelridor.Client.Net.HTTP.Client;
using System;

namespace Pelridor.Client.Net.Repository.General
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal static class FunctionGetVersionsCount
    {
        public static long Execute(Host host, string projectName, DateTime timeline, Session session, int timeout, int maxSendAttempts)
        {
            RequestGetVersionsCount request;

            // DateTime.MaxValue stands for no limit and is sent as UTCDateTime.MaxValue without
            // conversion, so its meaning does not depend on the local time zone. Any other time
            // goes through ToUniversalTime, which treats Unspecified kind as local. For example,
            // 12:00 at a local offset of +02:00 is sent as 10:00 UTC.
            if (timeline != DateTime.MaxValue)
            {
                request = new RequestGetVersionsCount
                {
                    HostName = host.HostName,
                    ProjectName = projectName,
                    TimelineUTC = timeline.ToUniversalTime(),
                    SessionUID = session.SessionUID
                };
            }
            else
            {
                request = new RequestGetVersionsCount
                {
                    HostName = host.HostName,
                    ProjectName = projectName,
                    TimelineUTC = UTCDateTime.MaxValue,
                    SessionUID = session.SessionUID
                };
            }
            
            ResponseGetVersionsCount response =
                (ResponseGetVersionsCount)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            session.SetLastResult(response.SystemResult);
            if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.None)
            {
                return response.Value;
            }

            throw new PelridorExecutionException(response.SystemResult);
        }
    }
}
