/*
 * Wraps the briefcase-sharing calls to the repository server: creating and deleting a share,
 * reading a share's encryption settings, and listing shares as member or as owner. Each method
 * takes the same steps. It builds a request stamped with the session UID, sends it through the
 * default HTTP client for the session's repository server with the caller's timeout and attempt
 * count, and records the server result on the session. It then either converts the response into
 * client objects or throws PelridorExecutionException.
 */
using System;
using System.Collections.Generic;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common;
using Pelridor.Common.Compression;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Sharing;
using Pelridor.Common.Utils;
using Pelridor.Properties;


namespace Pelridor.Client.Net.Repository.Sharing
{
	/// <summary>
	/// SystemFunctionCreateBriefcaseShare.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionCreateBriefcaseShare
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static OwnerBriefcaseShare Execute(string shareName, string memberName, string sharedPath, SharingPermissions permissions, DateTime? expirationDate, Session session, int timeout, int maxSendAttempts)
		{
			// Copies the four permission flags into the wire entry. The same entry object is also
			// stored in the returned share, so the result holds exactly the permissions that were
			// sent.
			SharingPermissionsEntry permissionsEntry =
					new SharingPermissionsEntry {
					IsListAllowed = permissions.IsListAllowed,
					IsReadAllowed = permissions.IsReadAllowed,
					IsCreateAllowed = permissions.IsCreateAllowed,
					IsDeleteAllowed = permissions.IsDeleteAllowed
				};

			// ToUniversalTime converts Local and Unspecified kinds as local time and leaves Utc
			// unchanged; for example, 14:00 local at UTC+2 is sent as 12:00. A null date is sent
			// as UTCDateTime.MaxValue, and that value is also what the returned share carries.
			DateTime expirationDateUTC = expirationDate.HasValue ? expirationDate.Value.ToUniversalTime() : UTCDateTime.MaxValue;

			RequestCreateBriefcaseShare request =
				new RequestCreateBriefcaseShare {
					ShareName = shareName,
					MemberName = memberName,
					SharedPath = sharedPath,
					Permissions = permissionsEntry,
					ExpirationDateUTC = expirationDateUTC,
					SessionUID = session.SessionUID
				};
			
			// The cast assumes the client returns the matching response type; any other type
			// raises InvalidCastException rather than PelridorExecutionException.
			ResponseCreateBriefcaseShare response = (ResponseCreateBriefcaseShare)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			// The result is recorded before the outcome is checked, so a failed call still leaves
			// its result on the session.
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				// Only the share UID and creation date come from the server. Name, member, path,
				// UTC expiration and permissions are the values this call sent.
				return new OwnerBriefcaseShare(response.ShareUID, shareName, response.CreationDateUTC, memberName, sharedPath, expirationDateUTC, permissionsEntry);
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}


	/// <summary>
	/// SystemFunctionDeleteBriefcaseShare.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionDeleteBriefcaseShare
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static void Execute(Guid shareUID, Session session, int timeout, int maxSendAttempts)
		{
			RequestDeleteBriefcaseShare request =
				new RequestDeleteBriefcaseShare {
					ShareUID = shareUID,
					SessionUID = session.SessionUID
				};
			
			// Only the share UID and session UID are sent; the caller needs the UID, not a share
			// object, to delete.
			ResponseDeleteBriefcaseShare response = (ResponseDeleteBriefcaseShare)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			// Nothing is returned on success; failure is reported only by this exception.
			if (response.SystemResult.ErrorType != ErrorType.Success)
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}


	/// <summary>
	/// SystemFunctionGetBriefcaseShareEncryptionSettings.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetBriefcaseShareEncryptionSettings
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static BriefcaseShareEncryptionSettings Execute(BriefcaseShare share, Session session, int timeout, int maxSendAttempts)
		{
			RequestGetBriefcaseShareEncryptionSettings request =
				new RequestGetBriefcaseShareEncryptionSettings {
					ShareUID = share.ShareUID,
					SessionUID = session.SessionUID
				};
			
			ResponseGetBriefcaseShareEncryptionSettings response = (ResponseGetBriefcaseShareEncryptionSettings)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				// The encryption method arrives in wire form and is mapped to the client type by
				// Converter. Salt and password are passed through as received.
				return new BriefcaseShareEncryptionSettings(Converter.GetEncryptionMethod(response.EncryptionMethod), response.EncryptionKeySalt, response.EncryptionKeyPassword);
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}


	/// <summary>
	/// SystemFunctionGetBriefcaseSharesMemberList.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetBriefcaseSharesMemberList
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static MemberBriefcaseShare[] Execute(Session session, int timeout, int maxSendAttempts)
		{
			RequestGetBriefcaseSharesMemberList request =
				new RequestGetBriefcaseSharesMemberList {
					SessionUID = session.SessionUID
				};
			
			ResponseGetBriefcaseSharesMemberList response = (ResponseGetBriefcaseSharesMemberList)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				// Each member entry becomes one MemberBriefcaseShare, in the order the server sent
				// them; an empty entry list yields an empty array.
				List<MemberBriefcaseShare> shares = new List<MemberBriefcaseShare>();
				foreach (BriefcaseShareMemberEntry entry in response.Entries)
				{
					shares.Add(new MemberBriefcaseShare(entry));
				}

				return shares.ToArray();
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}


	/// <summary>
	/// SystemFunctionGetBriefcaseSharesOwnerList.
	/// Synchronous call.
	/// </summary>
	internal static class FunctionGetBriefcaseSharesOwnerList
	{
		/// <exception cref="Pelridor.Common.Exceptions.PelridorExecutionException" />
		public static OwnerBriefcaseShare[] Execute(Session session, int timeout, int maxSendAttempts)
		{
			RequestGetBriefcaseSharesOwnerList request =
				new RequestGetBriefcaseSharesOwnerList {
					SessionUID = session.SessionUID
				};
			
			ResponseGetBriefcaseSharesOwnerList response = (ResponseGetBriefcaseSharesOwnerList)HttpClient.GetDefault(session.RepositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);
			session.SetLastResult(response.SystemResult);
			
			if (response.SystemResult.ErrorType == ErrorType.Success)
			{
				List<OwnerBriefcaseShare> shares = new List<OwnerBriefcaseShare>();
				// Uses the same conversion as the member list, but over owner entries; the count
				// and order of the result match the response.
				foreach (BriefcaseShareOwnerEntry entry in response.Entries)
				{
					shares.Add(new OwnerBriefcaseShare(entry));
				}

				return shares.ToArray();
			}
			else
			{
				throw new PelridorExecutionException(response.SystemResult);
			}
		}
	}
}
