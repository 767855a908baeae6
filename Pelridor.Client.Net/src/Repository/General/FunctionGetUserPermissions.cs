using System.Collections.Generic;
using OCFD = Pelridor.Common.Functionality.Description;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetUserPermissions
	{
		public static List<OCFD.Role> Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetUserPermissions request = new OCFRG.RequestGetUserPermissions()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetUserPermissions response = (OCFRG.ResponseGetUserPermissions)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return new List<OCFD.Role>(response.Value);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
