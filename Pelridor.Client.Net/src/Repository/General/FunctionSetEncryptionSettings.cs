/*
 * Sends new encryption settings to the repository server as three key checksums, default, custom
 * and shared, taken from the NewEncryptionSettings. Only these checksums and the session UID go
 * into the request.
 */
using OCC = Pelridor.Common.Cryptography;
using OCD = Pelridor.Common.Diagnostics;
using OCF = Pelridor.Common.Functionality;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionSetEncryptionSettings
	{
		public static void Execute(OCC.NewEncryptionSettings settings, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestSetEncryptionSettings request = new OCFRG.RequestSetEncryptionSettings()
			{
				DefaultEncryptionKeyChecksum = settings.DefaultChecksum,
				CustomEncryptionKeyChecksum = settings.CustomChecksum,
				SharedEncryptionKeyChecksum = settings.SharedChecksum,

				SessionUID = session.SessionUID
			};

			OCFRG.ResponseSetEncryptionSettings response = (OCFRG.ResponseSetEncryptionSettings)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// Failure throws after the result is stored on the session; a successful call returns
			// nothing.
			if (response.SystemResult.ErrorType != OCD.ErrorType.None)
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
