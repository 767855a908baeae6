/*
 * Sends data block descriptions (type, sizes, checksums) to the repository server and returns the
 * server's validation result for each block. createRequest and processResponse are shared by the
 * single-block call and the batch call, so both build identical per-block requests and read
 * replies the same way. The batch call wraps all per-block requests in one RequestExecute and
 * sends them in a single request.
 */
using System;
using System.Collections.Generic;

using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Compression;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository.Upload;


namespace Pelridor.Client.Net.Repository.Upload
{
	/// <summary>
	/// SystemFunctionUpdateDataBlock.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionUpdateDataBlock
	{
		#region Private methods
			/// <summary>
			/// Copies the block's type, its data and description sizes and checksums, and its GUID
			/// into one request tagged with the session. Nothing is sent here.
			/// </summary>
			private static RequestUpdateDataBlock createRequest(DataBlock dataBlock, Session session)
			{
				RequestUpdateDataBlock request =
					new RequestUpdateDataBlock {
						DataBlockType = dataBlock.DataBlockType,
						DataSize = dataBlock.DataSize,
						DataChecksum = dataBlock.DataChecksum,
						DescriptionSize = dataBlock.DescriptionSize,
						DescriptionChecksum = dataBlock.DescriptionChecksum,
						DataBlockUID = dataBlock.DataBlockUID,
						SessionUID = session.SessionUID
					};
				
				return request;
			}


			/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
			private static DataBlockValidationResult processResponse(ResponseUpdateDataBlock response, Session session)
			{
				session.SetLastResult(response.SystemResult);
				
				if (response.SystemResult.ErrorType == ErrorType.Success)
				{
					return Converter.GetDataBlockValidationResult(response.DataBlockValidationResult);
				}
				else
				{
					throw new PelridorExecutionException(response.SystemResult);
				}
			}
		#endregion


		#region Public methods
			/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
			public static DataBlockValidationResult Execute(DataBlock dataBlock, Session session, int timeout, int maxSendAttempts)
			{
				RequestUpdateDataBlock request = createRequest(dataBlock, session);
				
				ResponseUpdateDataBlock response = (ResponseUpdateDataBlock)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
				
				return processResponse(response, session);
			}


			/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
			public static DataBlockValidationResult[] Execute(DataBlock[] dataBlocks, Session session, int timeout, int maxSendAttempts)
			{
				// Results come back in the order of response.Responses, and nothing here matches
				// them to blocks by GUID. They therefore line up with dataBlocks only if the
				// server keeps the request order.
				List<Request> requests = new List<Request>();
				foreach (DataBlock dataBlock in dataBlocks)
				{
					requests.Add(createRequest(dataBlock, session));
				}

				RequestExecute request =
					new RequestExecute {
						SessionUID = session.SessionUID,
						Requests = requests.ToArray()
					};
				
				ResponseExecute response = (ResponseExecute)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
				session.SetLastResult(response.SystemResult);
				
				if (response.SystemResult.ErrorType == ErrorType.Success)
				{
					List<DataBlockValidationResult> results = new List<DataBlockValidationResult>();
					// The batch result is recorded first, then each inner result in turn, so after
					// success the session holds the last block's result. The first failing inner
					// reply throws, and the results already collected are discarded.
					foreach (Response e in response.Responses)
					{
						results.Add(processResponse(e as ResponseUpdateDataBlock, session));
					}

					return results.ToArray();
				}
				else
				{
					throw new PelridorExecutionException(response.SystemResult);
				}
			}
		#endregion
	}
}
