// Stand-in for the product's backup server (which cannot be had): one handler per operation the
// client calls, each taking the project's own request class and answering with its response class.
// Every licence, product-key and expiry question is answered as a refusal.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelridor.Common.Data;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository.Download.Partial;
using Pelridor.Common.Functionality.Repository.Download.Regular;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Functionality.Repository.Upload;
using Pelridor.Common.Functionality.Repository.Upload.Partial;
using Pelridor.Common.Functionality.Repository.Upload.Regular;
using Pelridor.Common.Functionality.Storage;
using Pelridor.Common.GlobalSettings;
using Pelridor.Common.IO;
using Pelridor.Common.Security;
using Pelridor.Common.Storage;
using Pelridor.Common.Utils;

namespace Pelridor.Stubs.BackupServer
{
	internal class Handlers
	{
		// Versions of a file the account keeps until the client sets its own limit.
		private const int versionsLimit = 10;

		private readonly Store store;
		private readonly long capacity;

		public Handlers(Store store, long capacity)
		{
			this.store = store;
			this.capacity = capacity;
		}

		public Store Store
		{
			get { return store; }
		}

		/// <summary>
		/// Answers one request; execute hands each of its requests to it.
		/// </summary>
		public Func<Request, Response> Dispatch { get; set; }

		#region Helpers

		private static IEnumerable<VersionRecord> getComplete(Account account, string hostName, string projectName)
		{
			return account.State.Versions.Where(v => v.IsComplete && v.HostName == hostName && (projectName == null || v.Entry.ProjectName == projectName));
		}

		private static IEnumerable<VersionRecord> getLatest(IEnumerable<VersionRecord> versions)
		{
			return versions.GroupBy(v => v.Entry.Path).Select(g => g.OrderBy(v => v.Id).Last()).OrderBy(v => v.Id);
		}

		private static IEnumerable<VersionRecord> getUntil(IEnumerable<VersionRecord> versions, DateTime timelineUTC)
		{
			return versions.Where(v => v.TimelineUTC <= timelineUTC.ToUniversalTime());
		}

		private static long getUsedSpace(Account account)
		{
			return new DirectoryInfo(Path.Combine(account.Folder, "blocks")).GetFiles().Sum(f => f.Length);
		}

		private static void complete(Account account, Guid versionUID, long size, string checksum, Guid[] dataBlocksUIDs)
		{
			VersionRecord version = account.GetVersion(versionUID);
			version.Entry.Size = size;
			version.Checksum = checksum;
			version.DataBlocksUIDs = dataBlocksUIDs;
			version.IsComplete = true;
			version.CompletionDateUTC = Store.Now();
			account.State.VersionsTimestampUTC = version.CompletionDateUTC;
		}

		#endregion

		#region Sign-in, account, licence

		public Response Handle(Account account, RequestAuthenticate request)
		{
			byte[] passwordHash = request.UserName == null ? null : store.GetPasswordHash(request.UserName);
			bool isValid = passwordHash != null && (request.PasswordHash != null
				? request.PasswordHash.SequenceEqual(passwordHash)
				: request.PlainTextPassword != null && new Password(request.PlainTextPassword).HashAsBytes.SequenceEqual(passwordHash));
			if (!isValid)
			{
				throw new RefusedException(request.ApiKeyHash != null ? ErrorType.InvalidApiKey : ErrorType.AccountEntryNotFound);
			}
			Guid sessionUID = store.OpenSession(request.UserName);
			string[] keys = store.GetAccount(sessionUID).State.Keys;
			return new ResponseAuthenticate
			{
				SessionUID = sessionUID,
				DefaultEncryptionKeySalt = keys[0],
				DefaultEncryptionKeyPassword = keys[1],
				CustomEncryptionKeySalt = keys[2],
				SharedEncryptionKeySalt = keys[3],
				SharedEncryptionKeyPassword = keys[4],
				// The data store is served on this same host and port.
				StorageProperties = new PelridorDataStoresProperties { Servers = new string[] { PelridorDataStoresProperties.AllInOneEndpointName } }.GetAsString()
			};
		}

		public Response Handle(Account account, RequestCloseSession request)
		{
			store.CloseSession(request.SessionUID);
			return new ResponseCloseSession();
		}

		public Response Handle(Account account, RequestGetLicenseType request)
		{
			return new ResponseGetLicenseType { Value = LicenseTypeEntry.Basic };
		}

		public Response Handle(Account account, RequestGetUserPermissions request)
		{
			// The account's own user holds every role: projects, restore, encryption key, performance.
			return new ResponseGetUserPermissions
			{
				Value = new string[] { "ProjectManagement", "RestoreManagement", "EncryptionManagement", "PerformanceManagement" }
					.Select((name, i) => new Pelridor.Common.Functionality.Description.Role { Id = i + 1, Name = name }).ToArray()
			};
		}

		public Response Handle(Account account, RequestGetIsSuperUser request)
		{
			return new ResponseGetIsSuperUser { Value = false };
		}

		/// <summary>
		/// Changes the signed-in account's password in the accounts file; a wrong current password is refused.
		/// </summary>
		public Response Handle(Account account, RequestChangePassword request)
		{
			if (request.CurrentPasswordHash == null || !request.CurrentPasswordHash.SequenceEqual(store.GetPasswordHash(account.Name)))
			{
				throw new RefusedException(ErrorType.InvalidPassword);
			}
			store.SetPasswordHash(account.Name, request.NewPasswordHash);
			return new ResponseChangePassword();
		}

		public Response Handle(Account account, RequestGetRemoteManagement request)
		{
			// The switch the client set; no management console manages accounts here.
			return new ResponseGetRemoteManagement { Value = account.State.RemoteManagement };
		}

		public Response Handle(Account account, RequestGetProductKeyInfo request)
		{
			return new ResponseGetProductKeyInfo { IsProductKeyExpiring = true };
		}

		public Response Handle(Account account, RequestGetAccountExpirationDateUTC request)
		{
			return new ResponseGetAccountExpirationDateUTC { AccountExpirationDateUTC = Store.Now().Date.AddDays(-1) };
		}

		public Response Handle(Account account, RequestGetAccountProperties request)
		{
			return new ResponseGetAccountProperties { Capacity = capacity, UsedSpace = getUsedSpace(account), IsProductKeyExpiring = true, LicenseType = LicenseTypeEntry.Basic };
		}

		public Response Handle(Account account, RequestGetCapacity request)
		{
			return new ResponseGetCapacity { Value = capacity };
		}

		public Response Handle(Account account, RequestGetUsedSpace request)
		{
			return new ResponseGetUsedSpace { Value = getUsedSpace(account) };
		}

		public Response Handle(Account account, RequestGetCurrentTime request)
		{
			return new ResponseGetCurrentTime { Value = Store.Now() };
		}

		/// <summary>
		/// The briefcase keeps its files on a virtual host of its own, under the names the client gives it.
		/// </summary>
		public Response Handle(Account account, RequestGetBriefcaseSettings request)
		{
			EncryptionMethodEntry? method = account.State.BriefcaseEncryptionMethod;
			return method == null ? new ResponseGetBriefcaseSettings { IsBriefcaseEnabled = false } : new ResponseGetBriefcaseSettings
			{
				IsBriefcaseEnabled = true, BriefcaseHostName = Briefcase.HostName, BriefcaseProjectName = Briefcase.ProjectName, BriefcaseEncryptionMethod = method.Value
			};
		}

		public Response Handle(Account account, RequestCreateBriefcase request)
		{
			if (account.State.BriefcaseEncryptionMethod != null)
			{
				throw new RefusedException(ErrorType.BriefcaseAlreadyCreated);
			}
			account.State.BriefcaseEncryptionMethod = request.BriefcaseEncryptionMethod;
			if (!account.State.Hosts.Any(h => h.HostName == Briefcase.HostName))
			{
				account.State.Hosts.Add(new HostEntry { HostName = Briefcase.HostName, IsVirtualDevice = true });
				account.State.HostsTimestampUTC = Store.Now();
			}
			return new ResponseCreateBriefcase();
		}

		/// <summary>
		/// Empties the repository (files, versions, tasks, briefcase) and forgets the encryption keys, so another key can be set; hosts stay.
		/// </summary>
		public Response Handle(Account account, RequestCleanupRepository request)
		{
			AccountState state = account.State;
			foreach (BlockRecord block in state.Blocks)
			{
				foreach (DataType dataType in new DataType[] { DataType.Full, DataType.Signature, DataType.Description })
				{
					File.Delete(account.GetBlockPath(block.DataBlockUID, dataType));
				}
			}
			state.Blocks.Clear();
			state.Versions.Clear();
			state.Tasks.Clear();
			state.BriefcaseEncryptionMethod = null;
			state.KeyChecksums = new string[3];
			state.PropertiesTimestampUTC = state.VersionsTimestampUTC = Store.Now();
			if (request.ShouldLog)
			{
				File.AppendAllText(Path.Combine(account.Folder, "userlog.txt"), string.Join("\t", Store.Now().ToString("o"), "cleanupRepository") + Environment.NewLine);
			}
			return new ResponseCleanupRepository();
		}

		public Response Handle(Account account, RequestGetVersionsLimit request)
		{
			return new ResponseGetVersionsLimit { Value = account.State.VersionsLimit ?? versionsLimit };
		}

		public Response Handle(Account account, RequestSetVersionsLimit request)
		{
			account.State.VersionsLimit = request.Value;
			return new ResponseSetVersionsLimit();
		}

		/// <summary>
		/// Keeps the projects a host exports (the client's XML) for the host to import again; no console sends commands.
		/// </summary>
		public Response Handle(Account account, RequestSetHostSettings request)
		{
			account.State.HostSettings.RemoveAll(h => h.HostName == request.HostName);
			account.State.HostSettings.Add(new HostSettingsRecord { HostName = request.HostName, Value = request.Value, TimestampUTC = Store.Now() });
			return new ResponseSetHostSettings();
		}

		public Response Handle(Account account, RequestGetHostSettings request)
		{
			HostSettingsRecord record = account.State.HostSettings.Find(h => h.HostName == request.HostName);
			return new ResponseGetHostSettings { Value = record == null ? null : record.Value };
		}

		/// <summary>
		/// When the host last exported its projects; no console sets them here, so the administrator's time is the earliest.
		/// </summary>
		public Response Handle(Account account, RequestGetHostSettingsTimestamps request)
		{
			DateTime never = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
			HostSettingsRecord record = account.State.HostSettings.Find(h => h.HostName == request.HostName);
			return new ResponseGetHostSettingsTimestamps { UserTimestampUTC = record == null ? never : record.TimestampUTC, AdminTimestampUTC = never };
		}

		public Response Handle(Account account, RequestSetRemoteManagement request)
		{
			account.State.RemoteManagement = request.Value;
			return new ResponseSetRemoteManagement();
		}

		public Response Handle(Account account, RequestGetTimestamps request)
		{
			AccountState state = account.State;
			return new ResponseGetTimestamps { HostsTimestampUTC = state.HostsTimestampUTC, PropertiesTimestampUTC = state.PropertiesTimestampUTC, VersionsTimestampUTC = state.VersionsTimestampUTC };
		}

		public Response Handle(Account account, RequestSetSessionProperties request)
		{
			return new ResponseSetSessionProperties();
		}

		/// <summary>
		/// The client always sends the default key's checksum; a custom key's checksum, when sent, makes the custom key the current one.
		/// </summary>
		public Response Handle(Account account, RequestGetEncryptionSettings request)
		{
			string checksum = account.State.KeyChecksums[1] ?? account.State.KeyChecksums[0];
			return new ResponseGetEncryptionSettings { IsDefined = checksum != null, IsDefaultSettings = account.State.KeyChecksums[1] == null, EncryptionKeyChecksum = checksum };
		}

		public Response Handle(Account account, RequestSetEncryptionSettings request)
		{
			account.State.KeyChecksums = new string[] { request.DefaultEncryptionKeyChecksum, request.CustomEncryptionKeyChecksum, request.SharedEncryptionKeyChecksum };
			account.State.PropertiesTimestampUTC = Store.Now();
			return new ResponseSetEncryptionSettings();
		}

		public Response Handle(Account account, RequestCreateUserLog request)
		{
			File.AppendAllText(Path.Combine(account.Folder, "userlog.txt"), string.Join("\t", Store.Now().ToString("o"), request.LogLevel, request.ActionId, request.Description) + Environment.NewLine);
			return new ResponseCreateUserLog();
		}

		public Response Handle(Account account, RequestUpdateScheduledTasks request)
		{
			return new ResponseUpdateScheduledTasks();
		}

		public Response Handle(Account account, RequestSetRetentionsInfo request)
		{
			return new ResponseSetRetentionsInfo();
		}

		#endregion

		#region Hosts, projects, versions

		public Response Handle(Account account, RequestGetHostsList request)
		{
			return new ResponseGetHostsList { Entries = account.State.Hosts.ToArray() };
		}

		public Response Handle(Account account, RequestCreateHost request)
		{
			if (account.State.Hosts.Any(h => h.HostName == request.HostName))
			{
				throw new RefusedException(ErrorType.HostAlreadyExist);
			}
			account.State.Hosts.Add(new HostEntry { HostName = request.HostName, HardwareId = request.HardwareId, Description = request.Description });
			account.State.HostsTimestampUTC = Store.Now();
			return new ResponseCreateHost();
		}

		public Response Handle(Account account, RequestGetProjectsList request)
		{
			return new ResponseGetProjectsList { Value = getComplete(account, request.HostName, null).Select(v => v.Entry.ProjectName).Distinct().ToArray() };
		}

		public Response Handle(Account account, RequestGetTimelinesList request)
		{
			return new ResponseGetTimelinesList { Value = getComplete(account, request.HostName, request.ProjectName).Select(v => v.TimelineUTC).Distinct().OrderBy(t => t).ToArray() };
		}

		public Response Handle(Account account, RequestGetVersionsList request)
		{
			return new ResponseGetVersionsList { Entries = getUntil(getComplete(account, request.HostName, request.ProjectName), request.TimelineUTC).Select(v => v.Entry).ToArray() };
		}

		public Response Handle(Account account, RequestGetLatestVersionsList request)
		{
			IEnumerable<VersionRecord> versions = getLatest(getUntil(getComplete(account, request.HostName, request.ProjectName), request.TimelineUTC))
				.Where(v => request.MinItemId <= v.Id && v.Id <= request.MaxItemId);
			if (0 < request.MaxItemsCount)
			{
				versions = versions.Take(request.MaxItemsCount);
			}
			VersionRecord[] result = versions.ToArray();
			return new ResponseGetLatestVersionsList { Entries = result.Select(v => v.Entry).ToArray(), LastItemId = result.Length == 0 ? 0 : result.Last().Id };
		}

		/// <summary>
		/// The latest version of every file of every project on the host, for the client's cache.
		/// </summary>
		public Response Handle(Account account, RequestGetAllLatestVersionsList request)
		{
			IEnumerable<VersionRecord> versions = getComplete(account, request.HostName, null).GroupBy(v => v.Entry.ProjectName)
				.SelectMany(getLatest).OrderBy(v => v.Id).Where(v => request.MinItemId <= v.Id && v.Id <= request.MaxItemId);
			VersionRecord[] result = (0 < request.MaxItemsCount ? versions.Take(request.MaxItemsCount) : versions).ToArray();
			return new ResponseGetAllLatestVersionsList
			{
				Entries = result.Select(v => new FileVersionEntryExt
				{
					VersionUID = v.Entry.VersionUID, Path = v.Entry.Path, VersionCreationDateUTC = v.Entry.VersionCreationDateUTC, Size = v.Entry.Size,
					CreationDateUTC = v.Entry.CreationDateUTC, ModificationDateUTC = v.Entry.ModificationDateUTC, FileAttributes = v.Entry.FileAttributes,
					CompressionMethod = v.Entry.CompressionMethod, Metadata = v.Entry.Metadata, IsPartial = v.Entry.IsPartial, Checksum = v.Checksum,
					ProjectName = v.Entry.ProjectName, BlocksCount = v.DataBlocksUIDs.Length, EncryptionMethod = v.Entry.EncryptionMethod, BackupMethod = v.Entry.BackupMethod
				}).ToArray(),
				LastItemId = result.Length == 0 ? 0 : result.Last().Id
			};
		}

		/// <summary>
		/// The versions of the host completed after the timestamp, for the client's cache.
		/// </summary>
		public Response Handle(Account account, RequestGetVersionsListChanges request)
		{
			return new ResponseGetVersionsListChanges
			{
				Entries = getComplete(account, request.HostName, null).Concat(account.State.DeletedVersions.Where(v => v.HostName == request.HostName))
					.Where(v => v.CompletionDateUTC > request.VersionsTimestampUTC.ToUniversalTime()).Select(v => new FileVersionChangeEntry
				{
					VersionUID = v.Entry.VersionUID, Path = v.Entry.Path, VersionCreationDateUTC = v.Entry.VersionCreationDateUTC, Size = v.Entry.Size,
					CreationDateUTC = v.Entry.CreationDateUTC, ModificationDateUTC = v.Entry.ModificationDateUTC, FileAttributes = v.Entry.FileAttributes,
					CompressionMethod = v.Entry.CompressionMethod, Metadata = v.Entry.Metadata, IsPartial = v.Entry.IsPartial, Checksum = v.Checksum,
					ProjectName = v.Entry.ProjectName, VersionStatus = v.IsComplete ? VersionStatusEntry.Verified : VersionStatusEntry.Deleted, VersionModificationDateUTC = v.CompletionDateUTC,
					BlocksCount = v.DataBlocksUIDs.Length, EncryptionMethod = v.Entry.EncryptionMethod, BackupMethod = v.Entry.BackupMethod
				}).ToArray()
			};
		}

		public Response Handle(Account account, RequestGetVersionsRanges request)
		{
			VersionRecord[] versions = getLatest(getUntil(getComplete(account, request.HostName, request.ProjectName), request.TimelineUTC)).ToArray();
			return new ResponseGetVersionsRanges
			{
				Entries = versions.Length == 0 ? new VersionsRangeEntry[0] : new VersionsRangeEntry[] { new VersionsRangeEntry { FirstVersionId = versions.First().Id, LastVersionId = versions.Last().Id } }
			};
		}

		public Response Handle(Account account, RequestGetVersionsCount request)
		{
			return new ResponseGetVersionsCount { Value = getLatest(getUntil(getComplete(account, request.HostName, request.ProjectName), request.TimelineUTC)).Count() };
		}

		public Response Handle(Account account, RequestGetFileVersionsList request)
		{
			return new ResponseGetFileVersionsList { Entries = getComplete(account, request.HostName, request.ProjectName).Where(v => v.Entry.Path == request.Path).Select(v => v.Entry).ToArray() };
		}

		public Response Handle(Account account, RequestGetFileLatestVersion request)
		{
			VersionRecord version = getComplete(account, request.HostName, request.ProjectName).LastOrDefault(v => v.Entry.Path == request.Path);
			if (version == null)
			{
				throw new RefusedException(ErrorType.FileNotFound);
			}
			return new ResponseGetFileLatestVersion { Value = version.Entry };
		}

		public Response Handle(Account account, RequestGetIsFileExist request)
		{
			return new ResponseGetIsFileExist { Value = getComplete(account, request.HostName, request.ProjectName).Any(v => v.Entry.Path == request.Path) };
		}

		public Response Handle(Account account, RequestGetVersionInfo request)
		{
			return new ResponseGetVersionInfo { Entry = account.GetVersion(request.VersionUID).Entry };
		}

		public Response Handle(Account account, RequestFindVersion request)
		{
			VersionRecord version = account.State.Versions.Find(v => v.Entry.VersionUID == request.VersionUID);
			return new ResponseFindVersion { IsFound = version != null, IsVerified = version != null && version.IsComplete };
		}

		/// <summary>
		/// Forgets the version, keeping it as deleted for the clients' caches, and drops the blocks no other version reads.
		/// </summary>
		public Response Handle(Account account, RequestDeleteVersion request)
		{
			VersionRecord version = account.GetVersion(request.VersionUID);
			account.State.Versions.Remove(version);
			if (version.IsComplete)
			{
				version.IsComplete = false;
				version.CompletionDateUTC = Store.Now();
				account.State.DeletedVersions.Add(version);
			}
			foreach (Guid dataBlockUID in (version.DataBlocksUIDs ?? new Guid[0]).Where(uid => !account.State.Versions.Any(v => v.DataBlocksUIDs != null && v.DataBlocksUIDs.Contains(uid))))
			{
				foreach (DataType dataType in new DataType[] { DataType.Full, DataType.Signature, DataType.Description })
				{
					File.Delete(account.GetBlockPath(dataBlockUID, dataType));
				}
				account.State.Blocks.RemoveAll(b => b.DataBlockUID == dataBlockUID);
			}
			account.State.VersionsTimestampUTC = Store.Now();
			return new ResponseDeleteVersion();
		}

		/// <summary>
		/// Deletes every version of the files, and of all under the folders (paths ending in a backslash),
		/// in the project, or with no project in every project of the host.
		/// </summary>
		public Response Handle(Account account, RequestDeleteFilesVersions request)
		{
			deleteByPaths(account, request.HostName, request.ProjectName, request.Paths.GetValue());
			return new ResponseDeleteFilesVersions();
		}

		/// <summary>
		/// As deleteFilesVersions; the restore view sends "" for all projects.
		/// </summary>
		public Response Handle(Account account, RequestDeleteVersionByPaths request)
		{
			deleteByPaths(account, request.HostName, request.ProjectName, request.Paths);
			return new ResponseDeleteVersionByPaths();
		}

		private void deleteByPaths(Account account, string hostName, string projectName, string[] paths)
		{
			foreach (VersionRecord version in getComplete(account, hostName, string.IsNullOrEmpty(projectName) ? null : projectName)
				.Where(v => paths.Any(p => v.Entry.Path == p || p.EndsWith("\\") && v.Entry.Path.StartsWith(p, StringComparison.Ordinal))).ToArray())
			{
				Handle(account, new RequestDeleteVersion { VersionUID = version.Entry.VersionUID });
			}
		}

		/// <summary>
		/// The latest version of the path in the project (domain) and on the host (global); size −1 where there is none.
		/// </summary>
		public Response Handle(Account account, RequestGetFileComparisonInfo request)
		{
			VersionRecord domain = getComplete(account, request.HostName, request.ProjectName).LastOrDefault(v => v.Entry.Path == request.Path && v.Entry.EncryptionMethod == request.EncryptionMethod);
			VersionRecord global = getComplete(account, request.HostName, null).LastOrDefault(v => v.Entry.Path == request.Path);
			return new ResponseGetFileComparisonInfo
			{
				DomainSize = domain == null ? -1 : domain.Entry.Size,
				DomainModificationDateUTC = domain == null ? UTCDateTime.MinValue : domain.Entry.ModificationDateUTC,
				DomainChecksum = domain == null ? null : domain.Checksum,
				DomainBlocksCount = domain == null ? 0 : domain.DataBlocksUIDs.Length,
				DomainBackupMethod = domain == null ? (BackupMethodEntry?)null : domain.Entry.BackupMethod,
				GlobalSize = global == null ? -1 : global.Entry.Size,
				GlobalModificationDateUTC = global == null ? UTCDateTime.MinValue : global.Entry.ModificationDateUTC,
				GlobalChecksum = global == null ? null : global.Checksum
			};
		}

		#endregion

		#region Upload

		public Response Handle(Account account, RequestCreateUploadTask request)
		{
			if (!account.State.Hosts.Any(h => h.HostName == request.HostName))
			{
				throw new RefusedException(ErrorType.HostNotFound);
			}
			TaskRecord task = new TaskRecord { TaskUID = Guid.NewGuid(), HostName = request.HostName, ProjectName = request.ProjectName, EncryptionMethod = request.EncryptionMethod, TimelineUTC = Store.Now(), Status = UploadTaskStatusEntry.Created };
			account.State.Tasks.Add(task);
			return new ResponseCreateUploadTask { TaskUID = task.TaskUID };
		}

		public Response Handle(Account account, RequestGetUploadTaskStatus request)
		{
			return new ResponseGetUploadTaskStatus { Value = account.GetTask(request.TaskUID).Status };
		}

		public Response Handle(Account account, RequestCloseUploadTask request)
		{
			account.GetTask(request.TaskUID).Status = UploadTaskStatusEntry.Completed;
			return new ResponseCloseUploadTask();
		}

		public Response Handle(Account account, RequestCreateVersion request)
		{
			TaskRecord task = account.GetTask(request.TaskUID);
			VersionRecord version = new VersionRecord
			{
				Id = account.State.Versions.Count == 0 ? 1 : account.State.Versions.Max(v => v.Id) + 1,
				HostName = task.HostName,
				TimelineUTC = task.TimelineUTC,
				DataBlocksUIDs = new Guid[0],
				Entry = new FileVersionEntry
				{
					VersionUID = Guid.NewGuid(),
					Path = request.Path,
					VersionCreationDateUTC = Store.Now(),
					Size = request.Size,
					CreationDateUTC = request.CreationDateUTC,
					ModificationDateUTC = request.ModificationDateUTC,
					FileAttributes = request.Attributes,
					CompressionMethod = request.CompressionMethod,
					Metadata = request.Metadata,
					IsPartial = request.IsPartial,
					ProjectName = task.ProjectName,
					EncryptionMethod = task.EncryptionMethod,
					BackupMethod = request.BackupMethod
				}
			};
			account.State.Versions.Add(version);
			return new ResponseCreateVersion { VersionUID = version.Entry.VersionUID };
		}

		/// <summary>
		/// A new version of the path in the task that shares the stored data of a complete version.
		/// </summary>
		private void copy(Account account, Guid taskUID, VersionRecord source, string path, DateTime creationDateUTC, DateTime modificationDateUTC, int attributes, string metadata)
		{
			Guid versionUID = ((ResponseCreateVersion)Handle(account, new RequestCreateVersion
			{
				TaskUID = taskUID, Path = path, Size = source.Entry.Size, CreationDateUTC = creationDateUTC, ModificationDateUTC = modificationDateUTC, Attributes = attributes,
				CompressionMethod = source.Entry.CompressionMethod, Metadata = metadata, IsPartial = source.Entry.IsPartial, BackupMethod = source.Entry.BackupMethod
			})).VersionUID;
			complete(account, versionUID, source.Entry.Size, source.Checksum, source.DataBlocksUIDs);
		}

		public Response Handle(Account account, RequestCopyVersion request)
		{
			copy(account, request.TaskUID, getRestorable(account, request.SourceVersionUID), request.Path, request.CreationDateUTC, request.ModificationDateUTC, request.Attributes, request.Metadata);
			return new ResponseCopyVersion();
		}

		/// <summary>
		/// The latest version of the path on the task's host, in any project.
		/// </summary>
		public Response Handle(Account account, RequestDuplicateLatestVersion request)
		{
			VersionRecord latest = getComplete(account, account.GetTask(request.TaskUID).HostName, null).LastOrDefault(v => v.Entry.Path == request.Path);
			if (latest == null)
			{
				throw new RefusedException(ErrorType.FileNotFound);
			}
			copy(account, request.TaskUID, latest, request.Path, request.CreationDateUTC, request.ModificationDateUTC, request.Attributes, request.Metadata);
			return new ResponseDuplicateLatestVersion();
		}

		public Response Handle(Account account, RequestCreateEmptyVersion request)
		{
			complete(account, request.VersionUID, 0, null, new Guid[0]);
			return new ResponseCreateEmptyVersion();
		}

		public Response Handle(Account account, RequestCreateDataBlock request)
		{
			BlockRecord block = new BlockRecord { DataBlockUID = Guid.NewGuid(), VersionUID = account.GetVersion(request.VersionUID).Entry.VersionUID, Status = DataBlockStatusEntry.Created };
			account.State.Blocks.Add(block);
			return new ResponseCreateDataBlock { UserContainerName = account.Name, DataBlockUID = block.DataBlockUID };
		}

		public Response Handle(Account account, RequestGetDataBlockStatus request)
		{
			return new ResponseGetDataBlockStatus { Value = account.GetBlock(request.DataBlockUID).Status };
		}

		/// <summary>
		/// Checks what the client sent against what was stored: the data, and the signature of an rdiff full or incremental block.
		/// </summary>
		public Response Handle(Account account, RequestUpdateDataBlock request)
		{
			BlockRecord block = account.GetBlock(request.DataBlockUID);
			DataBlockValidationResultEntry result = validate(account.GetBlockPath(block.DataBlockUID, DataType.Full), request.DataSize, request.DataChecksum,
				DataBlockValidationResultEntry.DataSizeValidationError, DataBlockValidationResultEntry.DataChecksumValidationError);
			if (result == DataBlockValidationResultEntry.Success && (request.DataBlockType == DataBlockType.Full || request.DataBlockType == DataBlockType.Incremental))
			{
				result = validate(account.GetBlockPath(block.DataBlockUID, DataType.Signature), request.DescriptionSize, request.DescriptionChecksum,
					DataBlockValidationResultEntry.DataDescriptionSizeValidationError, DataBlockValidationResultEntry.DataDescriptionChecksumValidationError);
			}
			if (result == DataBlockValidationResultEntry.Success)
			{
				block.Status = DataBlockStatusEntry.Updated;
			}
			return new ResponseUpdateDataBlock { DataBlockValidationResult = result };
		}

		private static DataBlockValidationResultEntry validate(string path, long size, string checksum, DataBlockValidationResultEntry sizeError, DataBlockValidationResultEntry checksumError)
		{
			if ((File.Exists(path) ? new FileInfo(path).Length : 0) != size)
			{
				return sizeError;
			}
			if (0 < size)
			{
				// The same CRC32 reader the client computes its checksum with.
				CRC32Reader reader = new CRC32Reader(File.OpenRead(path), false);
				reader.CopyTo(Stream.Null);
				reader.Close();
				if (!string.Equals(reader.Checksum, checksum, StringComparison.OrdinalIgnoreCase))
				{
					return checksumError;
				}
			}
			return DataBlockValidationResultEntry.Success;
		}

		public Response Handle(Account account, RequestUpdateRegularVersion request)
		{
			account.GetBlock(request.DataBlockUID);
			complete(account, request.VersionUID, request.Size, request.Checksum, new Guid[] { request.DataBlockUID });
			return new ResponseUpdateRegularVersion();
		}

		/// <summary>
		/// The signature to diff against: the last complete version of the same file whose last block carries one.
		/// </summary>
		public Response Handle(Account account, RequestGetSignatureInfo request)
		{
			VersionRecord version = account.GetVersion(request.VersionUID);
			VersionRecord signed = getComplete(account, version.HostName, version.Entry.ProjectName)
				.LastOrDefault(v => v.Entry.Path == version.Entry.Path && v.DataBlocksUIDs.Length != 0 && File.Exists(account.GetBlockPath(v.DataBlocksUIDs.Last(), DataType.Signature)));
			if (signed == null)
			{
				return new ResponseGetSignatureInfo();
			}
			Guid dataBlockUID = signed.DataBlocksUIDs.Last();
			return new ResponseGetSignatureInfo
			{
				Value = new SignatureInfoEntry { DataBlockUID = dataBlockUID, SignatureSize = account.GetBlockSize(dataBlockUID, DataType.Signature), VersionUID = signed.Entry.VersionUID }
			};
		}

		/// <summary>
		/// A full block starts a new chain; a delta is restored on top of the chain of the version whose signature it was made against.
		/// </summary>
		public Response Handle(Account account, RequestUpdatePartialRdiffVersion request)
		{
			account.GetBlock(request.NewDataBlockUID);
			Guid[] chain = request.SignatureVersionUID == Guid.Empty ? new Guid[0] : account.GetVersion(request.SignatureVersionUID).DataBlocksUIDs;
			complete(account, request.VersionUID, request.Size, request.Checksum, chain.Concat(new Guid[] { request.NewDataBlockUID }).ToArray());
			return new ResponseUpdatePartialRdiffVersion();
		}

		/// <summary>
		/// The blocks of a partial version in file order: those sent now and those kept from the version it was compared with.
		/// </summary>
		public Response Handle(Account account, RequestUpdatePartialVersion request)
		{
			foreach (Guid dataBlockUID in request.DataBlocksUIDs)
			{
				account.GetBlock(dataBlockUID);
			}
			complete(account, request.VersionUID, request.Size, request.Checksum, request.DataBlocksUIDs);
			return new ResponseUpdatePartialVersion();
		}

		/// <summary>
		/// The descriptions of the blocks of the last complete partial version of the same file, which a new partial version is compared with.
		/// </summary>
		public Response Handle(Account account, RequestGetDataDescriptionCollection request)
		{
			VersionRecord version = account.GetVersion(request.VersionUID);
			VersionRecord compared = getComplete(account, version.HostName, version.Entry.ProjectName)
				.LastOrDefault(v => v.Entry.Path == version.Entry.Path && v.Entry.BackupMethod == BackupMethodEntry.Partial);
			DataDescriptionCollection result = new DataDescriptionCollection();
			foreach (Guid dataBlockUID in compared == null ? new Guid[0] : compared.DataBlocksUIDs.Distinct())
			{
				result.Items[dataBlockUID] = DataDescriptionBase.Parse(File.ReadAllText(account.GetBlockPath(dataBlockUID, request.DataType)), request.DataType);
			}
			return new ResponseGetDataDescriptionCollection { Value = result };
		}

		public Response Handle(Account account, RequestExecute request)
		{
			return new ResponseExecute { Responses = request.Requests.Select(Dispatch).ToArray() };
		}

		#endregion

		#region Restore

		private static VersionRecord getRestorable(Account account, Guid versionUID)
		{
			VersionRecord version = account.GetVersion(versionUID);
			if (!version.IsComplete)
			{
				throw new RefusedException(ErrorType.VersionNotFound);
			}
			return version;
		}

		public Response Handle(Account account, RequestGetRegularRestoreInfo request)
		{
			VersionRecord version = getRestorable(account, request.VersionUID);
			Guid dataBlockUID = version.DataBlocksUIDs.FirstOrDefault();
			return new ResponseGetRegularRestoreInfo { UserContainerName = account.Name, DataBlockUID = dataBlockUID, DataSize = account.GetBlockSize(dataBlockUID, DataType.Full), Size = version.Entry.Size, Checksum = version.Checksum };
		}

		public Response Handle(Account account, RequestGetPartialRestoreInfo request)
		{
			VersionRecord version = getRestorable(account, request.VersionUID);
			return new ResponseGetPartialRestoreInfo
			{
				UserContainerName = account.Name,
				DataBlocksUIDs = version.DataBlocksUIDs,
				DataSizes = version.DataBlocksUIDs.Select(b => account.GetBlockSize(b, DataType.Partial)).ToArray(),
				DescriptionSizes = version.DataBlocksUIDs.Select(b => account.GetBlockSize(b, DataType.Description)).ToArray(),
				Size = version.Entry.Size,
				Checksum = version.Checksum
			};
		}

		public Response Handle(Account account, RequestGetPartialRdiffRestoreInfo request)
		{
			VersionRecord version = getRestorable(account, request.VersionUID);
			return new ResponseGetPartialRdiffRestoreInfo
			{
				UserContainerName = account.Name,
				DataBlocksUIDs = version.DataBlocksUIDs,
				DataSizes = version.DataBlocksUIDs.Select(b => account.GetBlockSize(b, DataType.DataPartial)).ToArray(),
				Size = version.Entry.Size,
				Checksum = version.Checksum
			};
		}

		#endregion

		#region Data store

		public ResponseHeaders UploadData(Account account, RequestHeadersUploadData request, Stream body)
		{
			BlockRecord block = account.GetBlock(request.DataBlockUID);
			if (block.Status == DataBlockStatusEntry.Updated)
			{
				throw new RefusedException(ErrorType.DataBlockAccessDenied);
			}
			string path = account.GetBlockPath(block.DataBlockUID, request.DataType);
			if (request.DataType == DataType.Description)
			{
				File.WriteAllText(path, DataDescriptionBase.GetAsString(request.DataDescription));
			}
			else
			{
				using (FileStream file = new FileStream(path, FileMode.OpenOrCreate))
				{
					file.Seek(request.DestinationOffset, SeekOrigin.Begin);
					body.CopyTo(file);
					file.SetLength(file.Position);
				}
			}
			return new ResponseHeadersUploadData(null);
		}

		public ResponseHeaders GetDataSize(Account account, RequestHeadersGetDataSize request)
		{
			account.GetBlock(request.DataBlockUID);
			return new ResponseHeadersGetDataSize(null) { DataSize = account.GetBlockSize(request.DataBlockUID, request.DataType), DataStatus = DataStatus.Complete };
		}

		public ResponseHeaders DownloadData(Account account, RequestHeadersDownloadData request, out byte[] data)
		{
			string path = account.GetBlockPath(account.GetBlock(request.DataBlockUID).DataBlockUID, request.DataType);
			ResponseHeadersDownloadData response = new ResponseHeadersDownloadData(null) { DataDescription = new BlankDataDescription() };
			data = new byte[0];
			if (request.DataType == DataType.Description)
			{
				response.DataDescription = File.Exists(path) ? DataDescriptionBase.Parse(File.ReadAllText(path), DataType.Description) : response.DataDescription;
			}
			else if (File.Exists(path))
			{
				using (FileStream file = File.OpenRead(path))
				{
					long offset = Math.Min(request.SourceOffset, file.Length);
					long size = file.Length - offset;
					data = new byte[request.MaxDataSize < 0 ? size : Math.Min(size, request.MaxDataSize)];
					file.Seek(offset, SeekOrigin.Begin);
					for (int read = 0; read < data.Length; )
					{
						read += file.Read(data, read, data.Length - read);
					}
				}
			}
			return response;
		}

		#endregion
	}
}
