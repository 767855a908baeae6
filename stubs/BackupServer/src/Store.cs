// Stand-in for the product's backup server (which cannot be had): accounts, sessions and each
// account's repository, kept as plain files in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Pelridor.Common.Conversion;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Functionality.Repository.Upload;
using Pelridor.Common.Security;
using Pelridor.Common.Serialization;

namespace Pelridor.Stubs.BackupServer
{
	/// <summary>
	/// A request the stand-in refuses, with the error type the client reads.
	/// </summary>
	internal class RefusedException : Exception
	{
		public RefusedException(ErrorType errorType)
			: base(errorType.ToString())
		{
			ErrorType = errorType;
		}

		public ErrorType ErrorType { get; private set; }
	}

	[DataContract]
	internal class TaskRecord
	{
		[DataMember] public Guid TaskUID;
		[DataMember] public string HostName;
		[DataMember] public string ProjectName;
		[DataMember] public EncryptionMethodEntry EncryptionMethod;
		[DataMember] public DateTime TimelineUTC;
		[DataMember] public UploadTaskStatusEntry Status;
	}

	[DataContract]
	internal class VersionRecord
	{
		[DataMember] public int Id;
		[DataMember] public string HostName;
		[DataMember] public DateTime TimelineUTC;
		[DataMember] public FileVersionEntry Entry;
		[DataMember] public string Checksum;
		[DataMember] public bool IsComplete;
		[DataMember] public DateTime CompletionDateUTC;
		// Regular: its one block; rdiff: the full block, then each delta in order.
		[DataMember] public Guid[] DataBlocksUIDs;
	}

	[DataContract]
	internal class BlockRecord
	{
		[DataMember] public Guid DataBlockUID;
		[DataMember] public Guid VersionUID;
		[DataMember] public DataBlockStatusEntry Status;
	}

	[DataContract]
	internal class HostSettingsRecord
	{
		[DataMember] public string HostName;
		// The host's projects as the client's XML, and when it sent them.
		[DataMember] public string Value;
		[DataMember] public DateTime TimestampUTC;
	}

	[DataContract]
	internal class AccountState
	{
		// Default key salt and password, custom key salt, shared key salt and password: made once per account.
		[DataMember] public string[] Keys;
		// Checksums of the default, custom and shared encryption keys the client set.
		[DataMember] public string[] KeyChecksums;
		[DataMember] public List<HostEntry> Hosts;
		[DataMember] public List<TaskRecord> Tasks;
		[DataMember] public List<VersionRecord> Versions;
		// Deleted versions, no longer complete and with the time of deletion as CompletionDateUTC,
		// which getVersionsListChanges lists so that the clients' caches drop them.
		[DataMember] public List<VersionRecord> DeletedVersions;
		[DataMember] public List<BlockRecord> Blocks;
		[DataMember] public DateTime HostsTimestampUTC;
		[DataMember] public DateTime PropertiesTimestampUTC;
		[DataMember] public DateTime VersionsTimestampUTC;
		// Set once the briefcase is created: the encryption method of its files.
		[DataMember] public EncryptionMethodEntry? BriefcaseEncryptionMethod;
		// Set once the client sets the versions limit; a state saved before then reads as the default.
		[DataMember] public int? VersionsLimit;
		// Projects the hosts exported.
		[DataMember] public List<HostSettingsRecord> HostSettings;
		[DataMember] public bool RemoteManagement;
	}

	internal class Account
	{
		public Account(string name, string folder)
		{
			Name = name;
			Folder = folder;
			Directory.CreateDirectory(Path.Combine(folder, "blocks"));
			string statePath = Path.Combine(folder, "state.json");
			if (File.Exists(statePath))
			{
				State = (AccountState)JsonSerializer.Deserialize(File.ReadAllBytes(statePath), typeof(AccountState));
				// A data folder written before deleted versions and exported projects were kept has neither.
				State.DeletedVersions = State.DeletedVersions ?? new List<VersionRecord>();
				State.HostSettings = State.HostSettings ?? new List<HostSettingsRecord>();
			}
			else
			{
				DateTime now = Store.Now();
				State = new AccountState
				{
					Keys = new string[] { newKey(), newKey(), newKey(), newKey(), newKey() },
					KeyChecksums = new string[3],
					Hosts = new List<HostEntry>(),
					Tasks = new List<TaskRecord>(),
					Versions = new List<VersionRecord>(),
					DeletedVersions = new List<VersionRecord>(),
					HostSettings = new List<HostSettingsRecord>(),
					Blocks = new List<BlockRecord>(),
					HostsTimestampUTC = now,
					PropertiesTimestampUTC = now,
					VersionsTimestampUTC = now
				};
				Save();
			}
		}

		private static string newKey()
		{
			return Guid.NewGuid().ToString("N");
		}

		public string Name { get; private set; }
		public string Folder { get; private set; }
		public AccountState State { get; private set; }

		public void Save()
		{
			File.WriteAllBytes(Path.Combine(Folder, "state.json"), JsonSerializer.Serialize(State, typeof(AccountState)));
		}

		/// <summary>
		/// The file holding one kind of a block's data: its signature, its description, or its data.
		/// </summary>
		public string GetBlockPath(Guid dataBlockUID, DataType dataType)
		{
			string kind = dataType == DataType.Signature ? "sig" : dataType == DataType.Description ? "desc" : "data";
			return Path.Combine(Folder, "blocks", dataBlockUID.ToString("N") + "." + kind);
		}

		public long GetBlockSize(Guid dataBlockUID, DataType dataType)
		{
			FileInfo file = new FileInfo(GetBlockPath(dataBlockUID, dataType));
			return file.Exists ? file.Length : 0;
		}

		public BlockRecord GetBlock(Guid dataBlockUID)
		{
			BlockRecord block = State.Blocks.Find(b => b.DataBlockUID == dataBlockUID);
			if (block == null)
			{
				throw new RefusedException(ErrorType.DataBlockNotFound);
			}
			return block;
		}

		public VersionRecord GetVersion(Guid versionUID)
		{
			VersionRecord version = State.Versions.Find(v => v.Entry.VersionUID == versionUID);
			if (version == null)
			{
				throw new RefusedException(ErrorType.VersionNotFound);
			}
			return version;
		}

		public TaskRecord GetTask(Guid taskUID)
		{
			TaskRecord task = State.Tasks.Find(t => t.TaskUID == taskUID);
			if (task == null)
			{
				throw new RefusedException(ErrorType.TaskNotFound);
			}
			return task;
		}
	}

	/// <summary>
	/// The data folder: accounts.txt lists "name&lt;TAB&gt;password" lines; each account has a folder of its own.
	/// </summary>
	internal class Store
	{
		private readonly string folder;
		private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
		private readonly Dictionary<Guid, Account> sessions = new Dictionary<Guid, Account>();

		public Store(string folder, string userName, string password)
		{
			this.folder = folder;
			Directory.CreateDirectory(folder);
			if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password) && !new Password(password).HashAsBytes.SequenceEqual(GetPasswordHash(userName) ?? new byte[0]))
			{
				File.AppendAllText(AccountsPath, userName + "\t" + password + Environment.NewLine);
			}
		}

		/// <summary>
		/// Times as the JSON dates carry them, to the millisecond, so that a time given back compares equal.
		/// </summary>
		public static DateTime Now()
		{
			DateTime now = DateTime.UtcNow;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
		}

		private string AccountsPath
		{
			get { return Path.Combine(folder, "accounts.txt"); }
		}

		/// <summary>
		/// The SHA-256 hash of the account's password, the last line naming it wins; null when no line names it.
		/// A password changed by the client comes as its hash only and is kept as "name&lt;TAB&gt;&lt;TAB&gt;hash".
		/// </summary>
		public byte[] GetPasswordHash(string userName)
		{
			byte[] result = null;
			if (File.Exists(AccountsPath))
			{
				foreach (string line in File.ReadAllLines(AccountsPath))
				{
					string[] fields = line.Split('\t');
					if (fields.Length == 2 && fields[0] == userName)
					{
						result = new Password(fields[1]).HashAsBytes;
					}
					else if (fields.Length == 3 && fields[0] == userName)
					{
						result = Password.Create(fields[2]).HashAsBytes;
					}
				}
			}
			return result;
		}

		public void SetPasswordHash(string userName, byte[] passwordHash)
		{
			File.AppendAllText(AccountsPath, userName + "\t\t" + HexConverter.GetHexString(passwordHash) + Environment.NewLine);
		}

		public Guid OpenSession(string userName)
		{
			Account account;
			if (!accounts.TryGetValue(userName, out account))
			{
				account = new Account(userName, Path.Combine(folder, userName));
				accounts.Add(userName, account);
			}
			Guid sessionUID = Guid.NewGuid();
			sessions.Add(sessionUID, account);
			return sessionUID;
		}

		public void CloseSession(Guid sessionUID)
		{
			sessions.Remove(sessionUID);
		}

		public Account GetAccount(Guid sessionUID)
		{
			Account account;
			if (!sessions.TryGetValue(sessionUID, out account))
			{
				throw new RefusedException(ErrorType.SessionExpired);
			}
			return account;
		}
	}
}
