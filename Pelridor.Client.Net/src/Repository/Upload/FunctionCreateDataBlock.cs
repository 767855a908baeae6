/*
 * Asks the repository server to create a data block for one file version, or for several in one
 * batched round trip. It returns one DataBlockInfo per reply, holding the user container name and
 * the block UID. Both Execute overloads build requests with createRequest and check replies with
 * processResponse. The batched overload wraps its requests in one RequestExecute and checks the
 * outer result first.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// Function RepositoryServer.CreateDataBlock which creates (or updates) data block and allocates its UID.
	/// </summary>
	internal static class FunctionCreateDataBlock
	{
		private static Common.Functionality.Repository.Upload.RequestCreateDataBlock createRequest(Guid versionUID, Session session)
		{
			return new Common.Functionality.Repository.Upload.RequestCreateDataBlock { VersionUID = versionUID, SessionUID = session.SessionUID };
		}

		/// <summary>
		/// Every processed reply replaces the session's last result, so after a fully successful
		/// batch the session holds the last inner result.
		/// </summary>
		private static DataBlockInfo processResponse(Common.Functionality.Repository.Upload.ResponseCreateDataBlock response, Session session)
		{
			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.NoError)
			{
				return new DataBlockInfo(response.UserContainerName, response.DataBlockUID);
			}

			throw new PelridorExecutionException(response.SystemResult);
		}

		public static DataBlockInfo Execute(UploadVersionInfo uploadVersionInfo, Session session, int timeout, int maxSendAttempts)
		{
			var request = createRequest(uploadVersionInfo.VersionUID, session);
			var response = (Common.Functionality.Repository.Upload.ResponseCreateDataBlock)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			return processResponse(response, session);
		}

		/// <summary>
		/// For two versions this builds two RequestCreateDataBlock entries and sends them in one
		/// RequestExecute. If all succeed, it returns two DataBlockInfo in the order of
		/// response.Responses.
		/// </summary>
		public static DataBlockInfo[] Execute(UploadVersionInfo[] uploadVersionsInfo, Session session, int timeout, int maxSendAttempts)
		{
			var requests = new List<Common.Functionality.Request>();

			foreach (UploadVersionInfo uploadVersionInfo in uploadVersionsInfo)
				requests.Add(createRequest(uploadVersionInfo.VersionUID, session));

			var request = new Common.Functionality.RequestExecute { SessionUID = session.SessionUID, Requests = requests.ToArray() };
			var response = (Common.Functionality.ResponseExecute)HTTP.Client.HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

			session.SetLastResult(response.SystemResult);

			if (response.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.NoError)
			{
				var dataBlocksInfo = new List<DataBlockInfo>();

				// The first inner error throws from processResponse, and the blocks already
				// unpacked are dropped. The as cast yields null for any reply that is not a
				// ResponseCreateDataBlock.
				foreach (Common.Functionality.Response innerResponse in response.Responses)
					dataBlocksInfo.Add(processResponse(innerResponse as Common.Functionality.Repository.Upload.ResponseCreateDataBlock, session));

				return dataBlocksInfo.ToArray();
			}

			throw new PelridorExecutionException(response.SystemResult);
		}
	}
}
