/*
 * Reads the license type from the repository server and maps the wire value to the client
 * LicenseType through Converter.GetLicenseType.
 */
using System;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetLicenseType
	{
		public static LicenseType Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetLicenseType request = new OCFRG.RequestGetLicenseType()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetLicenseType response = (OCFRG.ResponseGetLicenseType)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The mapping runs only on success; an error result is first stored on the session and
			// then thrown as PelridorExecutionException.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return Converter.GetLicenseType(response.Value);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
