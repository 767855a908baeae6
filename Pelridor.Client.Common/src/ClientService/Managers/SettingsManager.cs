/*
 * Keeps the client's local account list (accounts with their backup sets, user settings, proxy and
 * next-update date) in one LocalAccounts model owned by a process-wide singleton, and persists it
 * as an XML file protected with ProtectedData at machine scope, with a "bak" sibling as fallback.
 * Setting FilePath loads the model. Each mutator changes the model in memory and then calls Save,
 * which writes the file. When MustSendSetings is set and remote management is on, Save also syncs
 * backup sets with the server by comparing admin and user timestamps. Backup-set add, remove and
 * update run on thread-pool workers serialized by backupSetsLock, and file access is serialized by
 * settingsFileLock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Runtime;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.UserLog;
using System.IO;
using System.Xml.Serialization;
using Pelridor.Client.ClientService.Properties;
using NLog;
using Pelridor.Common.Diagnostics;
using Pelridor.Properties;
using Pelridor.Common.Utils;
using Pelridor.Client.Common.LogDB;


namespace Pelridor.Client.ClientService.Managers
{
	internal class SettingsManager
	{
		/// <summary>
		/// These bytes serve two roles: Load compares a file's first bytes with them to pick a read
		/// path, and they are also the entropy passed to ProtectedData.Protect and Unprotect.
		/// Changing them makes existing protected files unreadable.
		/// </summary>
		private static byte[] plainTextFileHeader = new byte[] { 0x3C, 0x3F, 0x78, 0x6D, 0x6C, 0x20, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6F, 0x6E, 0x3D, 0x22, 0x31, 0x2E, 0x30, 0x22, 0x3F, 0x3E };
		/// <summary>
		/// Key handed to ProtectionStream for the exported settings.xml; export and import must use
		/// the same value.
		/// </summary>
		private static string settingsExportKey = "SETTINGS_EXPORT_KEY_PLACEHOLDER";
		/// <summary>
		/// Once set, Save returns at once, so later changes stay in memory only.
		/// </summary>
		private static bool exitMod = false;
		public static bool ExitMod { set { exitMod = value; } }
		/// <summary>
		/// Set by CreateLocalAccount. The next Save that reaches the timestamp check imports backup
		/// sets from the server instead of exporting them, and clears the flag.
		/// </summary>
		private static bool isCreated = false;
		private static Logger nlogger = LogManager.GetCurrentClassLogger();
		private static object settingsFileLock = new object();
		private static object backupSetsLock = new object();

		/// <summary>
		/// Only assigned by Load, ImportBackupSetToFile and ImportBackupSetFromDB, so FilePath must
		/// be set before any member that reads model.
		/// </summary>
		LocalAccounts model;
		string filePath;

		/// <summary>
		/// Created eagerly; the constructor does not load anything.
		/// </summary>
		private static SettingsManager instance = new SettingsManager();
		public static SettingsManager Instance
		{
			get { return instance; }
		}

		public string FilePath
		{
			get { return filePath; }
			set
			{
				filePath = value;
				// Loading happens on every assignment, replacing any unsaved in-memory model.
				Load(false);
			}
		}


		public void CreateLocalAccount(string userName, string password, byte[] dataEncryptionKey,
			string dataEncryptionKeyChecksum, string productKey, bool active, bool autoLogin)
		{
			if (GetLocalAccount(userName) != null)
				throw new Exception("User name is already used!");

			// Works on a copy of the array, which is swapped into the model afterwards.
			List<LocalAccount> account = new List<LocalAccount>(model.Accounts);

			// New id is one more than the highest existing id, e.g. ids 1 and 4 give 5, and an
			// empty list gives 1.
			int maxId = 0;
			foreach (LocalAccount item in account)
			{
				if (item.Id > maxId)
					maxId = item.Id;
			}

			bool isParticular = false;

			// Any failure of the license lookup is swallowed and leaves the account as non-Soho.
			try
			{ 
				if (RemoteRepository.GetLicenseType(Cache.Value, CurrentSession.Value) == LicenseType.Soho)
					isParticular = true;
			}
			catch { }
			isCreated = true;
			account.Add(new LocalAccount(++maxId, userName, dataEncryptionKey, dataEncryptionKeyChecksum,
				password, false, productKey, autoLogin, new BackupSet[0],
				CacheManager.Instance.WriteDirectory + Path.DirectorySeparatorChar, isParticular));

			model.Accounts = account.ToArray();

			// Activation saves the file too, but without the backup copy that the else branch
			// makes.
			if (active)
				ActivateLocalAccount(userName, autoLogin, password);
			else
				Save(true);
		}

		/// <summary>
		/// Matches user names case-insensitively, and returns the first match or null.
		/// </summary>
		public LocalAccount GetLocalAccount(string userName)
		{
			foreach (LocalAccount localAccount in model.Accounts)
				if (localAccount.UserName.Equals(userName, StringComparison.InvariantCultureIgnoreCase))
					return localAccount;
			return null;
		}

		public bool GetAutoLogin(string userName)
		{
			LocalAccount localAccount = GetLocalAccount(userName);
			return localAccount != null && localAccount.AutoLogin;
		}

		public void SetAutoLogin(string userName, bool auto)
		{
			LocalAccount localAccount = GetLocalAccount(userName);

			if (localAccount != null)
			{
				localAccount.AutoLogin = auto;
				Save(false);
			}
		}

		/// <summary>
		/// The previously active account is deactivated before the lookup. If userName is not
		/// found, that change stays in memory and nothing is saved.
		/// </summary>
		public void ActivateLocalAccount(string userName, bool autoLogin, string passwordHash)
		{
			LocalAccount localAccount = GetActiveLocalAccount();

			if (localAccount != null)
				localAccount.Active = false;

			localAccount = GetLocalAccount(userName);
			if (localAccount == null)
				return;

			localAccount.Active = true;
			localAccount.AutoLogin = autoLogin;
			localAccount.PasswordHash = passwordHash;

			Save(false);
		}

		public LocalAccount GetActiveLocalAccount()
		{
			foreach (LocalAccount localAccount in model.Accounts)
				if (localAccount.Active)
					return localAccount;
			return null;
		}

		/// <summary>
		/// Looks up the account of whoever CredentialsManager reports as logged in. Most members
		/// below go through this and assume it is not null.
		/// </summary>
		public LocalAccount GetLocalAccount()
		{
			foreach (LocalAccount localAccount in model.Accounts)
				if (localAccount.UserName.Equals(CredentialsManager.Instance.Username, StringComparison.InvariantCultureIgnoreCase))
					return localAccount;
			return null;
		}

		/// <summary>
		/// Clears both flags on every account, so no account is active afterwards.
		/// </summary>
		public void AutoLoginOff()
		{
			foreach (LocalAccount localAccount in model.Accounts)
			{
				localAccount.AutoLogin = false;
				localAccount.Active = false;
			}
			Save(false);
		}

		public void SetLocalAccountEncryptionKey(byte[] encryptionKey, string encryptionKeyChecksum)
		{
			LocalAccount localAccount = GetLocalAccount();

			// Byte arrays compare by reference here, so a new array with the same bytes still
			// counts as a change and triggers a save and a resync.
			if (localAccount.EncryptionKey != encryptionKey ||
				localAccount.EncryptionKeyChecksum != encryptionKeyChecksum)
			{
				localAccount.EncryptionKey = encryptionKey;
				localAccount.EncryptionKeyChecksum = encryptionKeyChecksum;
				SetMustSendSetings();
				Save(true);
			}
		}

		public void SetLocalAccountPasswordHash(string passwordHash)
		{
			LocalAccount localAccount = GetLocalAccount();

			if (localAccount.PasswordHash != passwordHash)
			{
				localAccount.PasswordHash = passwordHash;
				SetMustSendSetings();
				Save(true);
			}
		}

		public void SetLocalAccountHost(PhysicalHost host)
		{
			LocalAccount localAccount = GetLocalAccount();

			localAccount.Host = host;
			nlogger.Info("Wybrano host" + host.HostName);
			// A host whose hardware id is neither the default nor this machine's is marked
			// read-only and not saved. Otherwise the account becomes writable and is saved.
			if (!host.HardwareId.Value.Equals(HardwareId.DefaultValue.Value) &&
				!host.HardwareId.Value.Equals(HardwareId.CurrentMachine.Value))
			{
				localAccount.ReadDataOnly = true;
			}
			else
			{
				localAccount.ReadDataOnly = false;
				Save(false);
			}
		}

		public void AddBackupSet(BackupSet backupSet)
		{
			// Returns before the set is stored. The worker runs under backupSetsLock so concurrent
			// add, remove and update calls cannot overwrite each other's list.
			ThreadPool.QueueUserWorkItem(delegate(object state) { lock (backupSetsLock) addBackupSet(state); }, backupSet);
		}

		void addBackupSet(object backupSetObj)
		{
			BackupSet backupSet = (BackupSet)backupSetObj;
			// The next run time is computed before the set is added, so the saved copy already
			// carries it.
			backupSet.NextPlannedRun = SchedulerManager.Instance.GetBackupSetStartTime(backupSet);

			LocalAccount localAccount = GetLocalAccount();
			List<BackupSet> backupSets = GetBackupSets();

			backupSets.Add(backupSet);

			localAccount.BackupSets = backupSets.ToArray();

			SetMustSendSetings();
			Save(true);

			// A set with a briefcase path also writes an entry to the user log. Logging failures
			// are only recorded, not rethrown.
			if (!String.IsNullOrEmpty(backupSet.BriefcasePath))
			{
				try
				{
					MiniLogger.Instance.UserLog(LogEntryType.Info, String.Format(GlobalResources.BRIEFCASE_CREATED, GlobalResources.BriefcaseNameGenitiveCase), "", "");
				}
				catch (Exception exc)
				{
					nlogger.ErrorException(exc.Message, exc);
				}
			}
			try
			{
				SchedulerManager.Instance.SendScheduledTasksInfo(false);
				}
			catch (Exception exc)
			{
				nlogger.ErrorException(exc.Message, exc);
			}
		}

		public void RemoveBackupSet(Guid backupSetId)
		{
			ThreadPool.QueueUserWorkItem(delegate(object state) { lock (backupSetsLock) removeBackupSet(state); }, backupSetId);
		}

		/// <summary>
		/// Removes the first set with a matching id. If none matches, only an error is logged and
		/// nothing is saved.
		/// </summary>
		void removeBackupSet(object backupSetIdObj)
		{
			Guid backupSetId = (Guid)backupSetIdObj;

			LocalAccount localAccount = GetLocalAccount();
			List<BackupSet> backupSets = GetBackupSets();

			BackupSet backupSet = null;
			foreach (BackupSet item in backupSets)
			{
				if (item.Id.Equals(backupSetId))
				{
					backupSet = item;
					break;
				}
			}

			if (backupSet != null)
			{
				backupSets.Remove(backupSet);
				localAccount.BackupSets = backupSets.ToArray();
				SetMustSendSetings();
				Save(true);
			}
			else
				nlogger.Error("BackupSet not exist in current local account!");
		}

		public DateTime? UpdateBackupSet(BackupSet backupSet, bool copy)
		{
			// Computed on the caller's thread so the returned value is ready even though the store
			// happens later on a worker.
			backupSet.NextPlannedRun = SchedulerManager.Instance.GetBackupSetStartTime(backupSet);
			// The arguments travel as an object array of backup set and copy flag, unpacked in the
			// same order by updateBackupSet.
			ThreadPool.QueueUserWorkItem(delegate(object state) { lock (backupSetsLock) updateBackupSet(state); }, new object[] { backupSet, copy });
			
			return backupSet.NextPlannedRun;
		}

		void updateBackupSet(object backupSetObj)
		{
			BackupSet backupSet = (BackupSet)((object[])backupSetObj)[0];
			bool copy = (bool)((object[])backupSetObj)[1];

			LocalAccount localAccount = GetLocalAccount();
			List<BackupSet> backupSets = GetBackupSets();


			for (int i = 0; i < backupSets.Count; i++)
			{
				if (backupSets[i].Id.Equals(backupSet.Id))
				{
					backupSets[i] = backupSet;

					localAccount.BackupSets = backupSets.ToArray();

					// Briefcase sets are saved but neither flag a server resync nor notify the
					// scheduler.
					if (String.IsNullOrEmpty(backupSet.BriefcasePath))
						SetMustSendSetings();

					Save(copy);

					if (String.IsNullOrEmpty(backupSet.BriefcasePath))
					{
						try
						{
							SchedulerManager.Instance.SendScheduledTasksInfo(true);
						}
						catch (PelridorExecutionException oex)
						{
							// An expired session clears CurrentSession.Value. Other scheduler
							// errors are only logged.
							if (oex.SystemResult.ErrorType == ErrorType.SessionExpiredError)
							{
								nlogger.InfoException(oex.Message, oex);
								CurrentSession.Value = null;
							}
						}
						catch (Exception exc)
						{
							nlogger.InfoException(exc.Message, exc);
						}
					}
					return;
				}
			}

			nlogger.Error("BackupSet not exist in current local account!");
		}

		public BackupSet GetBackupSet(Guid backupSetId)
		{
			LocalAccount localAccount = GetLocalAccount();

			foreach (BackupSet backupSet in GetBackupSets())
			{
				if (backupSet.Id.Equals(backupSetId))
					return backupSet;
			}

			return null;
		}

		/// <summary>
		/// Returns a fresh list, so callers must assign it back to the account for changes to
		/// persist. Without a current account the list is empty.
		/// </summary>
		public List<BackupSet> GetBackupSets()
		{
			LocalAccount localAccount = GetLocalAccount();
			return localAccount == null ?
				new List<BackupSet>() : new List<BackupSet>(localAccount.BackupSets);
		}

		public UserSettings GetUserSettings()
		{
			// Takes the file lock so it cannot read while Load is replacing the model.
			lock (settingsFileLock)
			{
				LocalAccount localAccount = GetLocalAccount();
				return localAccount == null ?
				  null : localAccount.UserSettings;
			}
		}

		public void UpdateAppSettings(UserSettings userSettings)
		{
			LocalAccount localAccount = GetLocalAccount();

			// update
			localAccount.UserSettings = userSettings;
			SetMustSendSetings();

			// The temporary folder is pushed to the cache only when one exists. The setting is
			// saved either way.
			if (Cache.Value != null)
			{
				Cache.Value.SetTemporaryDirectory(userSettings.TempFolder);
			}

			// save
			Save(true);
		}

		public void SetProxySettings(ProxySettings settings)
		{
			model.Proxy = settings;
			SetMustSendSetings();
			Save(true);
		}

		public ProxySettings GetProxySettings()
		{
			return model.Proxy;
		}

		public void SetNextUpdateDate(DateTime date)
		{
			model.NextUpdateDate = date;
			Save(false);
		}
		public DateTime GetNextUpdateDate()
		{
			return model.NextUpdateDate;
		}

		/// <summary>
		/// Reads filePath, or filePath plus "bak" when bak is true. Any failure on the main file
		/// retries once with the backup file, and a failure there starts with an empty
		/// LocalAccounts.
		/// </summary>
		void Load(bool bak)
		{
			lock (settingsFileLock)
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(LocalAccounts));

				try
				{
					string path = filePath;

					if (bak)
						path += "bak"; ;

					using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						// check if plain text file
						bool plainText = false;
						// plainText is the negation of ByteArray.Compare on the first bytes. When
						// set, the whole file goes through ProtectedData.Unprotect before
						// deserializing. A file shorter than the header leaves it false and is
						// read directly.
						byte[] header = new byte[plainTextFileHeader.Length];
						if (stream.Read(header, 0, plainTextFileHeader.Length) == plainTextFileHeader.Length)
							plainText = !ByteArray.Compare(header, plainTextFileHeader);
						// Rewinds so both read paths start at the first byte.
						stream.Seek(0, SeekOrigin.Begin);

						// read model
						if (plainText)
						{
							byte[] data = new byte[stream.Length];
							stream.Read(data, 0, data.Length);
							data = System.Security.Cryptography.ProtectedData.Unprotect(data,
								plainTextFileHeader, System.Security.Cryptography.DataProtectionScope.LocalMachine);

							using (MemoryStream memory = new MemoryStream(data))
							{
								model = (LocalAccounts)xmlSerializer.Deserialize(memory);
							}

							data = null;
						}
						else
						{
							model = (LocalAccounts)xmlSerializer.Deserialize(stream);
						}

						header = null;
					}
				}
				catch (FileNotFoundException)
				{
					if (bak)
					{
						model = new LocalAccounts();
					}
					else
					{
						Load(true);
					}
				}
				catch (InvalidOperationException)
				{
					if (bak)
					{
						model = new LocalAccounts();
					}
					else
					{
						Load(true);
					}
				}
				catch (System.Security.Cryptography.CryptographicException)
				{
					if (bak)
					{
						model = new LocalAccounts();
					}
					else
					{
						Load(true);
					}
				}
				catch (Exception)
				{
					if (bak)
					{
						model = new LocalAccounts();
					}
					else
					{
						Load(true);
					}
				}
			}
		}

		/// <summary>
		/// With copy, the current file is moved to the "bak" name before the new one is written, so
		/// Load can fall back to the previous state. The write and the backup happen under
		/// settingsFileLock, while the server sync below runs after the lock is released.
		/// </summary>
		public void Save(bool copy)
		{
			if (exitMod)
				return;
			lock (settingsFileLock)
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(LocalAccounts));

				using (MemoryStream memory = new MemoryStream())
				{
					xmlSerializer.Serialize(memory, model);
					byte[] data = memory.ToArray();

					// backup file
					if (copy)
					{
						if (File.Exists(filePath + "bak"))
							File.Delete(filePath + "bak");
						if (File.Exists(filePath))
							File.Move(filePath, filePath + "bak");
					}

					// save file      
					File.WriteAllBytes(filePath, System.Security.Cryptography.ProtectedData.Protect(data,
					  plainTextFileHeader, System.Security.Cryptography.DataProtectionScope.LocalMachine));

					data = null;
				}
			}

			// The server sync runs only when the flag is set, remote management is explicitly true
			// and the current account has a host.
			if (model.MustSendSetings)
			{
				UserSettings userSettings = GetUserSettings();
				if (userSettings != null && userSettings.RemoteManagement.HasValue == true && userSettings.RemoteManagement.Value == true)
				{
					try
					{
						LocalAccount localAccount = GetLocalAccount();
						if (localAccount != null && localAccount.Host != null)
						{
							HostSettingsTimestamps hostSettingsTimestamps =
							RemoteRepository.GetHostSettingsTimestamps(GetLocalAccount().Host, CurrentSession.Value);

							//Dodaje sprawdzenie czy timestampy istniejé.
							if (userSettings.HostSettingsTimestampsValue != null &&
								userSettings.HostSettingsTimestampsValue.AdminTimestamp != DateTime.MinValue)
							{
								if (hostSettingsTimestamps.AdminTimestamp <= userSettings.HostSettingsTimestampsValue.AdminTimestamp)
								{
									// A freshly created account pulls its sets from the server
									// instead of overwriting them, and the flag is cleared so
									// later saves export again.
									if (!isCreated)
									{
										ExportBackupSetToDB();
									}
									else
									{
										ImportBackupSetFromDB();
										isCreated = false;
									}
								}
							}
							else if (hostSettingsTimestamps.AdminTimestamp <= hostSettingsTimestamps.UserTimestamp)
							{
								if (!isCreated)
								{
									ExportBackupSetToDB();
								}
								else
								{
									ImportBackupSetFromDB();
									isCreated = false;
								}
							}
							else
							{
								ImportBackupSetFromDB();
								nlogger.Error("!ExportBackupSetToDB");
							}
						}
					}
					catch (Exception exc)
					{
						nlogger.ErrorException(exc.Message, exc);
					}
				}
			}
		}

		#region BRIEFCASE HANDLING

		public BackupSet GetBriefcaseBackupSet()
		{
			BackupSet briefcase = null;
			// Returns the first set with a non-empty briefcase path, or null when none has one.
			foreach (BackupSet backupSet in GetBackupSets().ToArray())
				if (!String.IsNullOrEmpty(backupSet.BriefcasePath))
				{
					briefcase = backupSet;
					break;
				}
			return briefcase;
		}

		public DateTime GetBriefcaseNextRun()
		{
			// Always ten seconds after the call, independent of any schedule.
			return DateTime.Now.AddSeconds(10);
		}

		#endregion
		/// <summary>
		/// Removes the logged-in user's account, saves with a backup, and then deletes that user's
		/// database. This goes through BriefcaseManager when it is running, or otherwise deletes
		/// "&lt;user&gt;.db" in the user profile, ignoring delete errors.
		/// </summary>
		public static void Cleanup()
		{
			lock (settingsFileLock)
			{
				List<LocalAccount> localAccounts = new List<LocalAccount>();

				string user = CredentialsManager.Instance.Username;

				foreach (LocalAccount item in instance.model.Accounts)
				{
					if (!item.UserName.Equals(CredentialsManager.Instance.Username, StringComparison.InvariantCultureIgnoreCase))
					{
						localAccounts.Add(item);
					}
				}

				instance.model.Accounts = localAccounts.ToArray();
				instance.SetMustSendSetings();
				instance.Save(true);

				if (BriefcaseManager.Instance.IsRunning)
					BriefcaseManager.Instance.DeleteDatabase();
				else
				{
					string DBFileName = string.Format("{0}.db", user);
					string dbFilePath = Path.Combine(CommonUtils.UserProfilePath, DBFileName);
					try
					{
						File.Delete(dbFilePath);
					}
					catch { }
				}
			}
		}

		public void SetMustSendSetings()
		{
			model.MustSendSetings = true;
		}

		/// <summary>
		/// Sends the active account's backup sets as XML to the host of the current user's account.
		/// On failure the flag stays set, so the next Save that reaches this point tries again.
		/// </summary>
		public void ExportBackupSetToDB()
		{
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(BackupSet[]));

				using (var sw = new StringWriter())
				{
					xmlSerializer.Serialize(sw, GetActiveLocalAccount().BackupSets);

					RemoteRepository.SetHostSettings(sw.ToString(), GetLocalAccount().Host, CurrentSession.Value, 30000, 1);
				}
			}
			catch (Exception exc)
			{
				nlogger.ErrorException(exc.Message, exc);
				return;
			}

			model.MustSendSetings = false;
		}

		/// <summary>
		/// Zwraca login sesji nadrzednej
		/// </summary>
		/// <returns></returns>
		public string ImportBackupSetFromDB()
		{
			string masterLogin = "";
			try
			{
				string[] returnedStrings =
					RemoteRepository.GetHostSettings(GetLocalAccount().Host, CurrentSession.Value);
				if (returnedStrings == null)
					return masterLogin;
				if (returnedStrings.Length > 1 && returnedStrings[1] != null)
				{
					masterLogin = returnedStrings[1];
				}

				if (returnedStrings[0] == null)
					return masterLogin;

				XmlSerializer xmlSerializer = new XmlSerializer(typeof(BackupSet[]));
				using (var sr = new StringReader(returnedStrings[0]))
				{
					BackupSet[] backupSets = (BackupSet[])xmlSerializer.Deserialize(sr);
					if (backupSets != null)
						GetActiveLocalAccount().BackupSets = backupSets;
				}
				if (returnedStrings.Length > 1)
				{
					masterLogin = returnedStrings[1];
				}
			}
			catch (Exception exc)
			{
				nlogger.ErrorException(exc.Message, exc);
			}
			// The flag is cleared before Save so that this Save does not start another server sync
			// and call back into this method.
			model.MustSendSetings = false;


			instance.Save(true);
			try
			{
				SchedulerManager.Instance.SendScheduledTasksInfo(false);
			}
			catch (Exception exc)
			{
				nlogger.ErrorException(exc.Message, exc);
			}

			return masterLogin;
		}

		/// <summary>
		/// Writes the whole model, encrypted with ProtectionStream, to settings.xml in the given
		/// folder. On non-Windows systems the file is handed to uID and gID with read and write for
		/// owner and group only.
		/// </summary>
		public void ExportBackupSetToFile(string path, long uID, long gID)
		{
			lock (settingsFileLock)
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(LocalAccounts));

				using (MemoryStream memory = new MemoryStream())
				{
					xmlSerializer.Serialize(memory, model);
					byte[] data = memory.ToArray();
					File.WriteAllBytes(Path.Combine(path, "settings.xml"),
						Managers.Tools.ProtectionStream.Encrypt(data, settingsExportKey));
					data = null;
				}

				if (!RuntimeInfo.IsWindows)
				{
					Mono.Unix.Native.Syscall.chown(Path.Combine(path, "settings.xml"), (uint)uID, (uint)gID);
					Mono.Unix.Native.Syscall.chmod(Path.Combine(path, "settings.xml"),
						Mono.Unix.Native.FilePermissions.S_IRUSR | Mono.Unix.Native.FilePermissions.S_IWUSR |
						Mono.Unix.Native.FilePermissions.S_IRGRP | Mono.Unix.Native.FilePermissions.S_IWGRP);
				}
			}

			try
			{
				UserLogManager.Instance.Add(ActionIdUserLog.ExportSettings, UserLogLevel.Info, new SettingsLogEntry() { Host = CredentialsManager.Instance.HostName });
			}
			catch (Exception exc)
			{
				nlogger.ErrorException(exc.Message, exc);
			}
		}

		/// <summary>
		/// Accepts both a ProtectionStream-encrypted file and an unencrypted one, picked by the
		/// same header test as Load. Returns false on any read or parse error, and true otherwise,
		/// even when nothing was applied.
		/// </summary>
		public bool ImportBackupSetToFile(string path)
		{
			lock (settingsFileLock)
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(LocalAccounts));

				try
				{
					using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						// check if plain text file
						bool plainText = false;
						byte[] header = new byte[plainTextFileHeader.Length];
						if (stream.Read(header, 0, plainTextFileHeader.Length) == plainTextFileHeader.Length)
							plainText = !ByteArray.Compare(header, plainTextFileHeader);
						stream.Seek(0, SeekOrigin.Begin);

						// read model
						LocalAccounts tempmodel;
						if (plainText)
						{
							byte[] data = new byte[stream.Length];
							stream.Read(data, 0, data.Length);
							data = Managers.Tools.ProtectionStream.Decrypt(data, settingsExportKey);
							using (MemoryStream memory = new MemoryStream(data))
							{
								tempmodel = (LocalAccounts)xmlSerializer.Deserialize(memory);
							}

							data = null;
						}
						else
						{
							tempmodel = (LocalAccounts)xmlSerializer.Deserialize(stream);
						}

						// Only the file's first account is used. For an active local account with
						// the same user and host name the whole model is replaced, and for any
						// other active account only its backup sets are copied.
						if (tempmodel.Accounts.Length > 0)
						{
							foreach (var account in model.Accounts)
							{
								if (account.Active)
								{
									if (account.UserName == tempmodel.Accounts[0].UserName && account.HostName == tempmodel.Accounts[0].HostName)
									{
										model = tempmodel;
									}
									else
									{
										account.BackupSets = tempmodel.Accounts[0].BackupSets;
									}
									// Save takes settingsFileLock again. This is allowed because
									// the same thread already holds it and C# locks are reentrant.
									Save(false);
								}
							}
						}

						header = null;
					}
				}
				catch (Exception exc)
				{
					nlogger.ErrorException(exc.Message, exc);
					return false;
				}

				try
				{
					UserLogManager.Instance.Add(ActionIdUserLog.ImportSettings, UserLogLevel.Info, new SettingsLogEntry() { Host = CredentialsManager.Instance.HostName });
				}
				catch (Exception exc)
				{
					nlogger.ErrorException(exc.Message, exc);
				}

				return true;
			}
		}

		public void GetServer(out string protocol, out string adress, out string port)
		{
			protocol = "";
			port = "";
			adress = "";

			// All three outputs stay empty when brand repository hosts are configured. Otherwise
			// they come from the local Settings, which is loaded once for each value.
			if (System.String.IsNullOrEmpty(GlobalSettings.BrandServers.RepositoryHosts))
			{
				protocol = Settings.Load().Protocol;

				port = Settings.Load().Port;
				adress = Settings.Load().Server;
			}
		}
	}
}
