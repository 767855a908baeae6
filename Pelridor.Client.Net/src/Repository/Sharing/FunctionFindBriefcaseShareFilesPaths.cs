/*
 * Asks the repository server for the file paths under a path prefix within a briefcase share and
 * returns them as a string array. The request combines host and project names from the global
 * briefcase settings with the caller's share and session.
 */
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Properties;


namespace Pelridor.Client.Net.Repository.Sharing
{
	/// <summary>
	/// SystemFunctionFindBriefcaseShareFilesPaths.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionFindBriefcaseShareFilesPaths
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static string[] Execute(string pathPrefix, bool topDirectoryOnly, bool filesOnly, BriefcaseShare share, Session session, int timeout, int maxSendAttempts)
		{
			RequestFindFilesPaths request =
				new RequestFindFilesPaths {
					HostName = Common.GlobalSettings.Briefcase.HostName,
					ProjectName = Common.GlobalSettings.Briefcase.ProjectName,
					PathPrefix = pathPrefix,
					TopDirectoryOnly = topDirectoryOnly,
					FilesOnly = filesOnly,
					ShareUID = share.ShareUID,
					SessionUID = session.SessionUID
				};
			
			ResponseFindFilesPaths response = (ResponseFindFilesPaths)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			// The result is stored on the session before it is checked, so it is recorded there
			// even when the exception below is thrown.
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				return response.Value;
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
