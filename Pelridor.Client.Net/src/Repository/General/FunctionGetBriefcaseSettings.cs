/*
 * Reads the session's briefcase settings from the repository server. When the response marks the
 * briefcase as enabled, its host name is wrapped in a VirtualHost and the encryption method is
 * mapped back through Converter.GetEncryptionMethod. When it is disabled, the method returns null.
 * Errors are recorded on the session and thrown as PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using RequestGetBriefcaseSettings = Pelridor.Common.Functionality.Repository.General.RequestGetBriefcaseSettings;
using ResponseGetBriefcaseSettings = Pelridor.Common.Functionality.Repository.General.ResponseGetBriefcaseSettings;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionGetBriefcaseSettings
    {
        public static BriefcaseSettings Execute(Session session, Int32 timeout, Int32 maxSendAttempts)
        {
            RequestGetBriefcaseSettings request = new RequestGetBriefcaseSettings
            {
                SessionUID = session.SessionUID
            };

            ResponseGetBriefcaseSettings response = (ResponseGetBriefcaseSettings)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
            session.SetLastResult(response.SystemResult);

            if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
            {
                if (response.IsBriefcaseEnabled)
                {
                    return new BriefcaseSettings(new VirtualHost(response.BriefcaseHostName), response.BriefcaseProjectName, Converter.GetEncryptionMethod(response.BriefcaseEncryptionMethod));
                }
                else
                {
                    // Null means a successful call with no briefcase enabled; callers must check
                    // for it, since errors never reach this line.
                    return null;
                }
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
    }
}
