using OCFD = Pelridor.Common.Functionality.Description;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetTimelinesListByPath
	{
		public static OCFD.TaskInfo[] Execute(string hostName, string projectName, string path, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetTimelinesListByPath request = new OCFRG.RequestGetTimelinesListByPath()
			{
				HostName = hostName,
				ProjectName = projectName,
				Path = path,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetTimelinesListByPath response = (OCFRG.ResponseGetTimelinesListByPath)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return response.Value;
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
