/*
 * Registers new file versions for an upload task on the repository server, one per local file, and
 * returns each version's GUID. createRequest turns a file's path, size, dates, attributes and
 * metadata, together with the backup and compression methods, into a request. processResponse
 * records the result on the session and extracts the GUID. The single-file overload sends one
 * request, while the array overload wraps all requests in one RequestExecute and applies
 * processResponse to every inner reply.
 */
using System;
using System.Collections.Generic;

using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Compression;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository.Upload;


namespace Pelridor.Client.Net.Repository.Upload.Regular
{
	/// <summary>
	/// SystemFunctionCreateVersion.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionCreateVersion
	{
		#region Private methods
			private static RequestCreateVersion createRequest(BackupMethod backupMethod, bool isPartial, LocalFileInfo fileInfo, CompressionMethod compressionMethod, Guid taskUID, Session session)
			{
				RequestCreateVersion request =
					new RequestCreateVersion {
						BackupMethod = Converter.GetBackupMethodEntry(backupMethod),
						IsPartial = isPartial,
						Path = fileInfo.Path,
						Size = fileInfo.Size,
						CreationDateUTC = fileInfo.CreationDate.ToUniversalTime(),
						ModificationDateUTC = fileInfo.ModificationDate.ToUniversalTime(),
						Attributes = (int)fileInfo.Attributes,
						CompressionMethod = Converter.GetCompressionMethodEntry(compressionMethod),
						Metadata = fileInfo.Metadata,
						TaskUID = taskUID,
						SessionUID = session.SessionUID
					};
				
				return request;
			}


			/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
			private static Guid processResponse(ResponseCreateVersion response, Session session)
			{
				session.SetLastResult(response.SystemResult);
				
				if (response.SystemResult.ErrorType == ErrorType.Success)
				{
					return response.VersionUID;
				}
				else
				{
					throw new PelridorExecutionException(response.SystemResult);
				}
			}
		#endregion


		#region Public methods
			/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
			public static Guid Execute(BackupMethod backupMethod, bool isPartial, LocalFileInfo fileInfo, CompressionMethod compressionMethod, Guid taskUID, Session session, int timeout, int maxSendAttempts)
			{
				RequestCreateVersion request = createRequest(backupMethod, isPartial, fileInfo, compressionMethod, taskUID, session);
				
				ResponseCreateVersion response = (ResponseCreateVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
				
				return processResponse(response, session);
			}


			/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
			public static Guid[] Execute(BackupMethod backupMethod, bool isPartial, LocalFileInfo[] filesInfo, CompressionMethod[] compressionMethods, Guid taskUID, Session session, int timeout, int maxSendAttempts)
			{
				List<Request> requests = new List<Request>();
				// compressionMethods is indexed by the file index, so it needs at least
				// filesInfo.Length entries or IndexOutOfRangeException is thrown. backupMethod,
				// isPartial and taskUID are shared by every file.
				for (int i=0; i<filesInfo.Length; i++)
				{
					requests.Add(createRequest(backupMethod, isPartial, filesInfo[i], compressionMethods[i], taskUID, session));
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
					List<Guid> results = new List<Guid>();
					// GUIDs are collected in the order of response.Responses, and each inner
					// result is also passed to SetLastResult. The first inner reply that is not
					// Success throws, and the GUIDs already gathered are discarded.
					foreach (Response e in response.Responses)
					{
						results.Add(processResponse(e as ResponseCreateVersion, session));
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
