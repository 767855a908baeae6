/*
 * Fetches comparison data for one file path of a host and project, for the chosen encryption
 * method. The reply holds two sets of values, a domain set and a global set. Both are copied into
 * a FileComparisonInfo, with their UTC modification dates turned into local time.
 */
using System;
using UTCDateTime = Pelridor.Common.Utils.UTCDateTime;
using OCC = Pelridor.Common.Cryptography;
using OCD = Pelridor.Common.Diagnostics;
using OCF = Pelridor.Common.Functionality;
using OCFRG = Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
	internal static class FunctionGetFileComparisonInfo
	{
		public static FileComparisonInfo Execute(string path, string hostName, string projectName, OCC.EncryptionMethod encryptionMethod, Session session, int timeout, int maxSendAttempts)
		{
			OCFRG.RequestGetFileComparisonInfo request = new OCFRG.RequestGetFileComparisonInfo()
			{
				Path = path,
				HostName = hostName,
				ProjectName = projectName,
				EncryptionMethod = Converter.GetEncryptionMethodEntry(encryptionMethod),
				SessionUID = session.SessionUID
			};

			OCFRG.ResponseGetFileComparisonInfo response = (OCFRG.ResponseGetFileComparisonInfo)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			// The result is stored on the session before this check, so it stays readable there
			// even when PelridorExecutionException is thrown.
			if (response.SystemResult.ErrorType == OCD.ErrorType.None)
				return new FileComparisonInfo(response.DomainSize, UTCDateTime.ToLocalTime(response.DomainModificationDateUTC), response.DomainChecksum, response.DomainBlocksCount, Converter.GetBackupMethod(response.DomainBackupMethod), response.GlobalSize, UTCDateTime.ToLocalTime(response.GlobalModificationDateUTC), response.GlobalChecksum);
			else
				throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
