using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetVersionsListByTaskId
	{
		public static IFileInfo[] Execute(Host host, int taskId, string path, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetVersionsListByTaskId request = new OCFRG.RequestGetVersionsListByTaskId()
			{
				HostName = host.HostName,
				TaskId = taskId,
				Path = path,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetVersionsListByTaskId response = (OCFRG.ResponseGetVersionsListByTaskId)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return FileInfo.Create(host, response.Entries);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
