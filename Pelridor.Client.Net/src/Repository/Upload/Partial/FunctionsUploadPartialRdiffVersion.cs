/*
 * Client calls for partial rdiff uploads. Two fetch the signature info of a stored version: one
 * returns a SignatureInfo, the other a SignatureInfoExt that also carries the signature size. The
 * third reports an updated partial version to the server. All three send their request through the
 * session's default HTTP client and record the server result on the session. A non-success result
 * is thrown as PelridorExecutionException.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Upload.Partial;


namespace Pelridor.Client.Net.Repository.Upload.Partial
{
	/// <summary>
	/// SystemFunctionGetSignatureInfo.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetSignatureInfo
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static SignatureInfo Execute(Guid versionUID, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetSignatureInfo request =
				new RequestGetSignatureInfo {
					VersionUID = versionUID,
					SessionUID = session.SessionUID
				};
			
			ResponseGetSignatureInfo response = (ResponseGetSignatureInfo)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				// A successful reply may carry no signature. That case returns null instead of
				// throwing, so callers must check for null before use.
				if (response.Value != null)
				{
					return new SignatureInfo(response.Value);
				}
				else
				{
					return null;
				}
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}


	/// <summary>
	/// SystemFunctionGetSignatureInfoExt.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetSignatureInfoExt
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static SignatureInfoExt Execute(Guid versionUID, Session session, int timeout, int maxSendAttempts)
		{
			// Sends the same request type as FunctionGetSignatureInfo; only the object built from
			// the reply differs.
			RequestGetSignatureInfo request =
				new RequestGetSignatureInfo {
					VersionUID = versionUID,
					SessionUID = session.SessionUID
				};
			
			ResponseGetSignatureInfo response = (ResponseGetSignatureInfo)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				if (response.Value != null)
				{
					// The extended type copies SignatureSize from the entry in addition to the
					// base fields.
					return new SignatureInfoExt(response.Value);
				}
				else
				{
					return null;
				}
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}


	/// <summary>
	/// SystemFunctionUpdatePartialRdiffVersion.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionUpdatePartialRdiffVersion
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static void Execute(long size, long updatedSize, string checksum, Guid newDataBlockUID, Guid? signatureVersionUID, Guid versionUID, Guid taskUID, Session session, int timeout, int maxSendAttempts)
		{
			// The request field is a plain Guid, so a null signature version is sent as
			// Guid.Empty.
			Guid signatureUID = signatureVersionUID.HasValue ? signatureVersionUID.Value : Guid.Empty;

			// Every argument is passed through unchanged; sizes and checksum are not checked here.
			RequestUpdatePartialRdiffVersion request =
				new RequestUpdatePartialRdiffVersion {
					Size = size,
					UpdatedSize = updatedSize,
					Checksum = checksum,
					NewDataBlockUID = newDataBlockUID,
					SignatureVersionUID = signatureUID,
					VersionUID = versionUID,
					TaskUID = taskUID,
					SessionUID = session.SessionUID
				};

			ResponseUpdatePartialRdiffVersion response = (ResponseUpdatePartialRdiffVersion)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			// No value is returned; success is silent and failure throws.
			if (response.SystemResult.ErrorType != ErrorType.Success)
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
