/*
 * Asks the repository server for the encryption settings of the current session and turns the
 * reply into a CurrentEncryptionSettings, or null when the server reports none defined. The
 * request carries only the session UID. The reply's result is stored on the session before it is
 * checked, so a failure is recorded there and then thrown as PelridorExecutionException.
 */
using System;
using OCF = Pelridor.Common.Functionality;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetEncryptionSettings
	{
		public static Common.Cryptography.CurrentEncryptionSettings Execute(Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetEncryptionSettings request = new OCFRG.RequestGetEncryptionSettings()
			{
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetEncryptionSettings response = (OCFRG.ResponseGetEncryptionSettings)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
			{
				if (response.IsDefined)
				{
					// Both branches pass the same key checksum; only the Type differs, chosen by
					// IsDefaultSettings.
					if (response.IsDefaultSettings)
						return new Common.Cryptography.CurrentEncryptionSettings(Common.Cryptography.CurrentEncryptionSettings.Type.Default, response.EncryptionKeyChecksum);
					else
						return new Common.Cryptography.CurrentEncryptionSettings(Common.Cryptography.CurrentEncryptionSettings.Type.Custom, response.EncryptionKeyChecksum);
				}
				else
				{
					// Null means no settings are defined; an error throws instead, so callers can
					// tell the two apart.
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
