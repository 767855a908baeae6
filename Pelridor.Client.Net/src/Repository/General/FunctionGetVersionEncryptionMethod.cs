/*
 * Asks the repository server which encryption method it reports for one version, identified by its
 * UID, and maps the wire value to OCC.EncryptionMethod.
 */
using System;
using OCC = Pelridor.Common.Cryptography;
using OCFRG = Pelridor.Common.Functionality.Repository.General;


namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetVersionEncryptionMethod
	{
		public static OCC.EncryptionMethod Execute(Guid versionUID, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetVersionEncryptionMethod request = new OCFRG.RequestGetVersionEncryptionMethod()
			{
				VersionUID = versionUID,
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetVersionEncryptionMethod response = (OCFRG.ResponseGetVersionEncryptionMethod)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// Converter.GetEncryptionMethod maps the reply's value to the client enum. This runs
			// only on success, after the result has been stored on the session.
			if (response.SystemResult.ErrorType == Common.Diagnostics.ErrorType.None)
				return Converter.GetEncryptionMethod(response.Value);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
