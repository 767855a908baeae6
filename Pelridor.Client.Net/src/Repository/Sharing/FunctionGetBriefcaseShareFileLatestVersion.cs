/*
 * Asks the repository server for the latest version of a file inside a briefcase share. The reply
 * is wrapped in a VersionInfo tied to the configured briefcase host. The server result is recorded
 * on the session, and any non-success result is thrown as PelridorExecutionException.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Properties;


namespace Pelridor.Client.Net.Repository.Sharing
{
	/// <summary>
	/// SystemFunctionGetBriefcaseShareFileLatestVersion.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetBriefcaseShareFileLatestVersion
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static IVersionInfo Execute(string path, BriefcaseShare share, Session session, int timeout, int maxSendAttempts)
		{
			// Host and project name come from the global briefcase settings rather than from the
			// share; only the share's UID is taken from the share argument.
			RequestGetFileLatestVersion request =
				new RequestGetFileLatestVersion {
					HostName = Common.GlobalSettings.Briefcase.HostName,
					ProjectName = Common.GlobalSettings.Briefcase.ProjectName,
					Path = path,
					ShareUID = share.ShareUID,
					SessionUID = session.SessionUID
				};
			
			ResponseGetFileLatestVersion response = (ResponseGetFileLatestVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			// The result is stored before the success check, so the session keeps the last result
			// even when the call throws below.
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				// The VirtualHost is built from the same global host name that was sent in the
				// request.
				return new VersionInfo(response.Value, new VirtualHost(Common.GlobalSettings.Briefcase.HostName));
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
