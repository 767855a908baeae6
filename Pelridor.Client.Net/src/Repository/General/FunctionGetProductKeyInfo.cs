/*
 * Asks the repository server about the product key and exposes only whether it is expiring,
 * wrapped in a ProductKeyInfo.
 */
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetProductKeyInfo
	{
		public static ProductKeyInfo Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetProductKeyInfo request = new OCFRG.RequestGetProductKeyInfo()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetProductKeyInfo response = (OCFRG.ResponseGetProductKeyInfo)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// Only IsProductKeyExpiring is taken from the reply; a failed call throws rather than
			// returning a ProductKeyInfo.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return new ProductKeyInfo(response.IsProductKeyExpiring);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
