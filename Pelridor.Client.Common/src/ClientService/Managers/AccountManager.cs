/*
 * Handles logins to the remote repository and the account, host, encryption-key and bandwidth
 * operations that run once a session exists. Authorization is the centre: it reuses the current
 * session when the same credentials are given again, or it authenticates, replaces the old session
 * and cache, and records the credentials in CredentialsManager. It then creates or activates the
 * local account and binds a repository host through HostSetup and autoCreateHost. Most other
 * methods call Utils.RepositoryReady and then act through RemoteRepository with
 * CurrentSession.Value, so they depend on a login having set that session first.
 */
using System;
using System.Linq;
using System.Net;

using NLog;


using Pelridor.Client.Common;
using Pelridor.Client.Common.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.GlobalSettings;

using Pelridor.Client.Net;
using AuthenticationManager = Pelridor.Client.Net.AuthenticationManager;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;

using Pelridor.Client.Net.Integration.AD;

using Pelridor.Common.Cryptography;
using System.Reflection;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Net;
using Pelridor.Common.Runtime;
using System.Management.Automation;
using Pelridor.Common.Security;
using System.IO;
using System.Management;
using System.Configuration;

namespace Pelridor.Client.ClientService.Managers
{
	/// <summary>
	/// Reached only through the static Instance; that single object is also the lock that
	/// serialises the body of Authorization.
	/// </summary>
	internal class AccountManager
	{
		private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// User name of the most recent failed login; a repeat failure for the same name, compared
        /// case-insensitively, writes no second user-log entry.
        /// </summary>
        private static string lastUserLogFail = "";

		/// <summary>
		/// Repository address used by the last login; when hosts come from local settings, a repeat
		/// login to the same address reuses the session instead of authenticating again.
		/// </summary>
		private Uri RepositoryHostLast;

        /// <summary>
        /// Send attempts and response timeout passed to the interface-driven queries IsSuperUser
        /// and GetHostsList.
        /// </summary>
        public static readonly int MaxSendAttemptsInterface = 1;
        public static readonly int ResponseTimeoutInterface = 6000;

		private static readonly AccountManager instance = new AccountManager();

		public static AccountManager Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// Static flag that is raised at the start of the try in Authorization and cleared in its
		/// finally, whatever the outcome.
		/// </summary>
		private static bool authorizationInProgres = false;
        
        public static bool getauthorizationInProgres()
        {
            return authorizationInProgres;
        }


		/// <summary>
		/// While another login runs, a non-manual call returns AuthorizationInProgress at once, but
		/// a manual call waits on the lock. Once past the checks, a new session replaces the old
		/// one only after authentication succeeds, so a failed attempt leaves the current session
		/// running. User permissions are fetched after the lock and flag are released, and a
		/// failure there returns Error even though the new session is already in place.
		/// </summary>
		public LoginResult Authorization(string userName, string passwordHash, bool autoLogin, bool manualLogin)
		{
            AuthenticationResult aResult = default(AuthenticationResult);
            bool myFirstRunValue = false;

			if ((authorizationInProgres) && (manualLogin == false))
			{
				return LoginResult.AuthorizationInProgress;
			}

			try
			{
				authorizationInProgres = true;

				lock (instance)
				{
					
					Uri uri = getUri();

					// Fast path: a live session with the same user name (case-insensitive) and the
					// same hash (exact match) is reused. When hosts come from settings it is
					// reused only if the address is unchanged; a changed address is recorded, the
					// cache is recreated and a full login follows.
					if (CurrentSession.Value != null)
					{
						if (CredentialsManager.Instance.Username != null && CredentialsManager.Instance.PaswordHash != null)
						{
							if (CredentialsManager.Instance.Username.Equals(userName, StringComparison.OrdinalIgnoreCase))
							{
								if (CredentialsManager.Instance.PaswordHash.Equals(passwordHash))
								{
                                    if (String.IsNullOrEmpty(BrandServers.RepositoryHosts))
                                    {
                                        if (RepositoryHostLast == uri)
                                        {
                                            SettingsManager.Instance.ActivateLocalAccount(userName, autoLogin, passwordHash);
                                            return LoginResult.Success;
                                        }
                                        else
                                        {
                                            RepositoryHostLast = uri;
                                            if (CredentialsManager.Instance.Username.Equals(userName, StringComparison.OrdinalIgnoreCase))
                                            {
                                                Cache.Value.Recreate();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        SettingsManager.Instance.ActivateLocalAccount(userName, autoLogin, passwordHash);
                                        return LoginResult.Success;
                                    }
								}
							}
						}
					}

                    RepositoryHostLast = uri;
                    Session session;

                    LoginResult result = LoginResult.Success;

                    // The medium timeout applies only to this login; the finally near the end of
                    // the inner try restores the default, and the empty-credentials return and the
                    // first failure paths restore it themselves before leaving.
                    RemoteRepository.ResponseTimeout = int.Parse(System.Configuration.ConfigurationManager.AppSettings["RepositoryResponseTimeoutMedium"]);

                    if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(passwordHash))
                    {
                        result = LoginResult.InvalidUserNameOrPassword;

                        lastUserLogFail = userName;

                        RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
                        return result;
                    }

					try
					{
                        // Three ways to authenticate: the two configurations named here pass the
                        // hash string as is with a timeout of 5000; domain mode uses server
                        // connection settings; every other case wraps the hash in a Password and
                        // uses 10000.
                        if (BrandParameters.ConfigurationName == "TalvoZo SK" || BrandParameters.ConfigurationName == "TalvoZo SK2")
                        {
                            session = AuthenticationManager.Authenticate(uri, userName, passwordHash, Assembly.GetExecutingAssembly().GetName().Version.ToString(), 5000, 1, ref aResult);
                        }
                        else
                        {
                            AuthenticationMode authenticationMode = Utils.GetAuthenticationMode();
                            nlogger.Info("Authentication mode: {0}", authenticationMode.ToString());
                            if (authenticationMode == AuthenticationMode.Domain)
                            {
                                bool _UseDomainAuthentication = Utils.UseDomainAuthentication();
                                ServerConnectionSettings csettings = null;
                                // Domain authentication runs only when it is enabled and settings
                                // are found; otherwise no session is made and the result becomes
                                // PluginProcessingError, which maps to LoginResult.Error below.
                                if (_UseDomainAuthentication)
                                {
                                    csettings = Utils.GetServerConnectionSettings();
                                }
                                if (_UseDomainAuthentication && csettings != null)
                                {
                                    session = Utils.AuthenticateInDomain(csettings, Utils.GetLicenseType(), out aResult);
                                    if (aResult != AuthenticationResult.Success)
                                    {
                                        nlogger.Error("Authentication failed: {0}", aResult.ToString());
                                    }
                                }
                                else
                                {
                                    if (csettings == null)
                                    {
                                        nlogger.Error("Authentication in domain: server connection settings not defined.");
                                    }
                                    session = null;
                                    aResult = AuthenticationResult.PluginProcessingError;
                                }
                            }
                            else
                            {
                                session = AuthenticationManager.Authenticate(uri, userName, Pelridor.Common.Security.Password.Create(passwordHash), Assembly.GetExecutingAssembly().GetName().Version.ToString(), 10000, 1, ref aResult);
                            }
                        }

						// Results not listed here count as LoginResult.Error, so login stops
						// without touching the current session.
						if (aResult != AuthenticationResult.Success)
						{
                            result = LoginResult.Error;
                            if (aResult == AuthenticationResult.UsernameOrPasswordIncorrect)
							{
								result = LoginResult.InvalidUserNameOrPassword;
							}
                            if (aResult == AuthenticationResult.AccountIsDisabled)
							{
								result = LoginResult.AccountDisabledOrDeleted;
							}
                            if (aResult == AuthenticationResult.AccountNotActive)
							{
								result = LoginResult.AccountNotActive;
							}
                            if (aResult == AuthenticationResult.ProductKeyNotActive)
							{
								result = LoginResult.ProductKeyNotActive;
							}
                            if (aResult == AuthenticationResult.PluginProcessingError)
                            {
                                result = LoginResult.Error;
                            }
						}

						// This branch also handles the domain path, where session is null but
						// aResult holds the failure, so no caller goes on with a null session
						// after a failed authentication.
						if (result != LoginResult.Success)
						{
							if (!string.Equals(lastUserLogFail, userName, StringComparison.OrdinalIgnoreCase))
							{
								try
								{
									MiniLogger.Instance.UserLog(LogEntryType.Error, string.Format(Pelridor.Properties.GlobalResources.USER_LOGFAIL_FORMAT, BrandParameters.ProductName, userName), "", "");
								}
								catch (Exception e)
								{
									nlogger.ErrorException(e.Message, e);
								}
							}

							lastUserLogFail = userName;

							RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
							return result;
						}
					}
					catch (Exception e)
					{
						RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
						// Logging is skipped once HTTP errors have occurred three or more times in
						// a row, so a long outage does not keep adding the same exception to the
						// log.
						if (Pelridor.Client.Net.HTTP.Client.HttpClientStatistics.ErrorsInARow < 3)
						{
							nlogger.ErrorException(e.Message, e);
						}
						if (autoLogin)
						{
							return LoginResult.Error;
						}
						CredentialsManager.Instance.Username = null;

						return LoginResult.Error;
					}

					// The old session is logged out and its backup and restore work stopped before
					// it is closed; a failure to close is only logged, so the switch to the new
					// session goes on.
					if (CurrentSession.Value != null)
					{
						try
						{
							MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(Pelridor.Properties.GlobalResources.USER_LOGOUT_FORMAT, CredentialsManager.Instance.Username, BrandParameters.ProductName), "", "");
						}
						catch (Exception e)
						{
							nlogger.ErrorException(e.Message, e);
						}
						BackupManager.Instance.BackupStop();
						RestoreManager.Instance.RestoreStop();
						try
						{
							AuthenticationManager.CloseSession(CurrentSession.Value);
						}
						catch (Exception e)
						{
							nlogger.ErrorException(e.Message, e);
						}
					}
					if (Cache.Value != null)
					{
						Cache.Value.Close();
					}

					// The old cache is closed and dropped, and the new credentials are stored
					// before the session itself is assigned.
					Cache.Value = null;
					CredentialsManager.Instance.Username = userName;
					CredentialsManager.Instance.PaswordHash = passwordHash;
					CredentialsManager.Instance.AutoLogin = autoLogin;

					CredentialsManager.Instance.BriefcaseUploadTaskInfo = null;

					try
					{
                        // For this brand any open web socket is dropped first. A port that does
                        // not parse as an integer means no new connection; the URL comes from the
                        // session when it supplies one, or is built from the configured server.
                        // Domain mode connects as SYSTEM, other modes as the machine name.
                        if (BrandParameters.BrandName == "Eldalin")
                        {
                            if (WebSocket.Instance.IsConnect())
                            {
                                WebSocket.Instance.Disconect();
                            }
                            string protocolString, serverString, portString;
                            SettingsManager.Instance.GetServer(out protocolString, out serverString, out portString);

                            int portTemp;
                            if (int.TryParse(portString, out portTemp))
                            {
                                String url;
                                if (string.IsNullOrEmpty(session.WebSocketsURLForCloud) )
                                {
                                    ManagementURL _managementURL = new ManagementURL(protocolString, serverString, portTemp, Pelridor.Common.GlobalSettings.ServiceType.RepositoryServerExt);
                                    url = _managementURL.GenerateWebSocketURL();
                                }
                                else
                                {
                                    url = session.WebSocketsURLForCloud;
                                }
                                if (Utils.GetAuthenticationMode() == AuthenticationMode.Domain)
                                {
                                    WebSocket.Instance.Connect(url, "SYSTEM", userName);
                                }
                                else
                                {
                                    WebSocket.Instance.Connect(url, Environment.MachineName, userName);
                                }
                            }
                        }
						CurrentSession.Value = session;

						LicenseType licenseType = RemoteRepository.GetLicenseType(Cache.Value, CurrentSession.Value);

                        // Enum.Parse throws if the brand's minimum licence name is not a
                        // LicenseType member, which ends the login with Error through the catch
                        // below.
                        LicenseType windowsServerMinLicenseType = (LicenseType)Enum.Parse(typeof(LicenseType), BrandParameters.WindowsServerMinLicenseType);

                        nlogger.Info("OSProductType:" + OperatingSystemVersion.Current.OSProductType);
                        nlogger.Info("licenseType:" + licenseType);
                        nlogger.Info("windowsServerMinLicenseType:" + windowsServerMinLicenseType);

                        // On a Windows server or domain controller a licence ranking below the
                        // brand minimum, by enum order, closes the new session and refuses the
                        // login.
                        if (RuntimeInfo.IsWindows)
                        {
                            if (OperatingSystemVersion.Current.OSProductType == OSProductType.Server
                                || OperatingSystemVersion.Current.OSProductType == OSProductType.DomainController)
                            {
                                if (licenseType < windowsServerMinLicenseType)
                                {
                                    AuthenticationManager.CloseSession(CurrentSession.Value);
                                    return LoginResult.VersionSystemNoSupported;
                                }
                            }
                        }
                        // Whether the account was found here also decides the temp folder below:
                        // only an account that already existed supplies one.
                        LocalAccount myLocalAccount = SettingsManager.Instance.GetLocalAccount(userName);
                        if (myLocalAccount == null)
                        {
                            SettingsManager.Instance.CreateLocalAccount(userName, passwordHash, null, null, null, true, autoLogin);
                        }
                        else
                        {
                            SettingsManager.Instance.ActivateLocalAccount(userName, autoLogin, passwordHash);
                        }

						//Set tempDir from settings
						if (myLocalAccount != null && myLocalAccount.UserSettings != null)
						{
							CredentialsManager.Instance.TempDir = myLocalAccount.UserSettings.TempFolder;
						}

                        // Marking a SOHO licence is best effort; any exception while reading the
                        // active account is ignored.
                        try
                        {
                            if (licenseType == LicenseType.Soho)
                            {
                                SettingsManager.Instance.GetActiveLocalAccount().UserSettings.IsSoho = true;
                            }
                        }
                        catch { }

						try
						{
							MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(Pelridor.Properties.GlobalResources.USER_LOGGED_FORMAT, userName, BrandParameters.ProductName), "", "");
						}
						catch (Exception e)
						{
							nlogger.ErrorException(e.Message, e);
						}
                        // A failed host setup is only logged; the login still succeeds.
                        if (HostSetup() == null)
                        {
                            nlogger.Error("HostSetup() == null)");

                        }


                        //Load remote management option

                        try
                        {
                            if (myLocalAccount == null)
                            {
                                myLocalAccount = SettingsManager.Instance.GetLocalAccount(userName);
                            }
                            if (myLocalAccount.UserSettings.RemoteManagement.HasValue)
                            {
                                myFirstRunValue = myLocalAccount.UserSettings.RemoteManagement.Value;
                            }
                            bool remoteManagerRunning = RemoteRepository.GetRemoteManagement(CurrentSession.Value);
                            if (remoteManagerRunning != myFirstRunValue)
                            {
                                myLocalAccount.UserSettings.RemoteManagement = remoteManagerRunning;
                                SettingsManager.Instance.UpdateAppSettings(myLocalAccount.UserSettings);
                            }
                        }
                        catch (Exception e)
                        {
                            nlogger.ErrorException(e.Message, e);
                        }

					}
					catch (Exception e)
					{
						if (Pelridor.Client.Net.HTTP.Client.HttpClientStatistics.ErrorsInARow < 3)
						{
							nlogger.ErrorException(e.Message, e);
						}
						if (autoLogin)
						{
							return LoginResult.Error;
						}
						CredentialsManager.Instance.Username = null;
						return LoginResult.Error;
					}
					finally
					{
						RemoteRepository.ResponseTimeout = RemoteRepository.DefaultResponseTimeout;
					}
				}
			}
			finally
			{
				authorizationInProgres = false;
			}

            try
            {
                PermissionsManager.Instance.GetUserPermissions();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("AccountManager.Authorization.GetUserPermissions", ex);

                return LoginResult.Error;
            }

			return LoginResult.Success;
		}
		
		/// <summary>
		/// autoLogin is filled in before the checks, so the caller learns the stored setting even
		/// when the account is refused. With no active account the result is
		/// InvalidUserNameOrPassword; with auto login off or no stored hash it is
		/// AccountDisabledOrDeleted and noLocalAccount is set. Otherwise it logs in as non-manual,
		/// so it returns AuthorizationInProgress if another login is running.
		/// </summary>
		public LoginResult TryAutoAuthorization(out bool noLocalAccount, out bool autoLogin)
		{
			noLocalAccount = false;
			autoLogin = false;

			LocalAccount account = SettingsManager.Instance.GetActiveLocalAccount();

			if (account == null)
			{
				return LoginResult.InvalidUserNameOrPassword;
			}

			autoLogin = account.AutoLogin;

			if (account == null || account.AutoLogin == false || (account.PasswordHash == null))
			{
				noLocalAccount = true;
				return LoginResult.AccountDisabledOrDeleted;
			}

			return Authorization(account.UserName, account.PasswordHash, true, false);
		}


		/// <summary>
		/// No server settings means a key must be defined first. With the default key in use, a
		/// local checksum that differs is wiped and the state counts as consistent. With a custom
		/// key, a local checksum that is missing or different is Invalid.
		/// </summary>
		public EncryptionKeyVerificationResult VerifyEncryptionKey()
		{
			LocalAccount account = SettingsManager.Instance.GetLocalAccount();

			Utils.RepositoryReady();
			CurrentEncryptionSettings settings = RemoteRepository.GetEncryptionSettings(CurrentSession.Value);

			if (settings == null)
			{
				return EncryptionKeyVerificationResult.DefineRequired;
			}

			if (settings.SettingsType == CurrentEncryptionSettings.Type.DefaultKey)
			{
				if (settings.EncryptionKeyChecksum != account.EncryptionKeyChecksum)
				{
					SettingsManager.Instance.SetLocalAccountEncryptionKey(null, null);
				}

				return EncryptionKeyVerificationResult.Consistent;
			}

			if (account.EncryptionKeyChecksum == null || settings.EncryptionKeyChecksum != account.EncryptionKeyChecksum)
			{
				return EncryptionKeyVerificationResult.Invalid;
			}

			return EncryptionKeyVerificationResult.Consistent;
		}


		/// <summary>
		/// The key is derived from the password through the session and saved locally before the
		/// server is told. If the remote call throws, the local key has already been replaced.
		/// </summary>
		public void SetCustomEncryptionKey(string password)
		{
			EncryptionKey key = CurrentSession.Value.GetCustomEncryptionKey(password);
			SettingsManager.Instance.SetLocalAccountEncryptionKey(key.Value, key.Checksum);

			Utils.RepositoryReady();
			// The server always receives all three checksums: default, custom and shared.
			RemoteRepository.SetEncryptionSettings(new NewEncryptionSettings(CurrentSession.Value.GetDefaultEncryptionKey().Checksum, key.Checksum, CurrentSession.Value.GetSharedEncryptionKey().Checksum), CurrentSession.Value);
		}

		/// <summary>
		/// Clears the local custom key and sends null in the custom slot, so the server falls back
		/// to the default key.
		/// </summary>
		public void SetDefaultEncryptionKey()
		{
			SettingsManager.Instance.SetLocalAccountEncryptionKey(null, null);

			Utils.RepositoryReady();
			RemoteRepository.SetEncryptionSettings(new NewEncryptionSettings(CurrentSession.Value.GetDefaultEncryptionKey().Checksum, null, CurrentSession.Value.GetSharedEncryptionKey().Checksum), CurrentSession.Value);
		}

		
		/// <summary>
		/// The local key is stored only when the derived checksum matches the server's, so a wrong
		/// password changes nothing.
		/// </summary>
		public bool ConfirmEncryptionKey(string password)
		{
			Utils.RepositoryReady();
			CurrentEncryptionSettings settings = RemoteRepository.GetEncryptionSettings(CurrentSession.Value);
			EncryptionKey key = CurrentSession.Value.GetCustomEncryptionKey(password);

			if (settings.EncryptionKeyChecksum != key.Checksum)
			{
				return false;
			}

			SettingsManager.Instance.SetLocalAccountEncryptionKey(key.Value, key.Checksum);
			return true;
		}

		/// <summary>
		/// The stored value is compared in the same form ChangePassword saves: the raw string for
		/// the two configurations named here, otherwise the hash of the given password.
		/// </summary>
		public bool ValidatePassword(string newPassword)
		{
			LocalAccount account = SettingsManager.Instance.GetLocalAccount();

            if (BrandParameters.ConfigurationName == "TalvoZo SK" || BrandParameters.ConfigurationName == "TalvoZo SK2")
            {
                return newPassword.Equals(account.PasswordHash);
            }
            else
            {
                return new Pelridor.Common.Security.Password(newPassword).HashAsString.Equals(account.PasswordHash);
            }
		}

		/// <summary>
		/// Backup and restore are stopped before the repository is cleaned. Then the cache,
		/// credentials and session are dropped, so every call that needs CurrentSession.Value fails
		/// until the next login. Cache.Value must not be null here, because Close is called on it
		/// without a check.
		/// </summary>
		public void CleanupRepository()
		{
			BackupManager.Instance.BackupStop();
			RestoreManager.Instance.RestoreStop();
			RemoteRepository.CleanupRepository(CurrentSession.Value);
			SettingsManager.Cleanup();

			Cache.Value.Close();
			Cache.Value = null;

			string lastUserName = CredentialsManager.Instance.Username;
			CredentialsManager.Instance.Username = null;
			CredentialsManager.Instance.PaswordHash = null;

			CurrentSession.Value = null;

			MiniLogger.Instance.UserLog(LogEntryType.Info, Pelridor.Properties.GlobalResources.REPOSITORY_CLEANUP, "", "");

			try
			{
				// The user name is the one held before the credentials were cleared above.
				MiniLogger.Instance.UserLog(LogEntryType.Info, String.Format(Pelridor.Properties.GlobalResources.USER_LOGOUT_FORMAT, lastUserName, BrandParameters.ProductName), "", "");
			}
			catch (Exception e)
			{
				nlogger.ErrorException(e.Message, e);
			}
		}

		/// <summary>
		/// Uses one send attempt and the interface timeout, so a slow server fails the query
		/// instead of being retried.
		/// </summary>
		public bool IsSuperUser()
		{
			Utils.RepositoryReady();
			return RemoteRepository.GetIsSuperUser(CurrentSession.Value, ResponseTimeoutInterface, MaxSendAttemptsInterface);
		}


		/// <summary>
		/// After the server accepts the new password the local hash is updated and a fresh
		/// login with the account's auto login setting is made; the result reflects that login, not the change itself.
		/// </summary>
		public bool ChangePassword(string newPassword)
		{
			LocalAccount account = SettingsManager.Instance.GetLocalAccount();

			Utils.RepositoryReady();
			// The old password is rebuilt from the stored hash, so the server change depends on
			// the local account still holding the current hash.
			RemoteRepository.ChangePassword(Pelridor.Common.Security.Password.Create(account.PasswordHash), new Pelridor.Common.Security.Password(newPassword), CurrentSession.Value);

			string passwordHash;
            if (BrandParameters.ConfigurationName == "TalvoZo SK" || BrandParameters.ConfigurationName == "TalvoZo SK2")
            {
                passwordHash = newPassword;
            }
            else
            {
                passwordHash = new Pelridor.Common.Security.Password(newPassword).HashAsString;
            }

			SettingsManager.Instance.SetLocalAccountPasswordHash(passwordHash);

            // Passing manualLogin false means a login already in progress makes this return false,
            // even though the server and local hash were both changed.
            if (Authorization(account.UserName, passwordHash, account.AutoLogin, false) == LoginResult.Success)
			{
				return true;
			}

			return false;
		}


		/// <summary>
		/// Both errors are attached to passwordAgain, so one field can carry two messages. For
		/// example, "abc12" entered twice passes the match check but fails the length check,
		/// because five characters are fewer than six.
		/// </summary>
		public ValidationSet EncryptionKeyValidate(string password, string passwordAgain)
		{
			ValidationSet vs = new ValidationSet();

			if (password.Equals(passwordAgain) == false)
			{
				vs.AddParamError("passwordAgain", Pelridor.Properties.GlobalResources.VALIDATION_PASSWORDSNOTEQUAL);
			}

			if (password.Length < 6)
			{
				vs.AddParamError("passwordAgain", Pelridor.Properties.GlobalResources.VALIDATION_PASSWORDLENGTH);
			}

			return vs;
		}


		/// <summary>
		/// Returns time in UTC Format
		/// </summary>
		/// <returns>Expiration Date in UTC Format</returns>
		public DateTime GetAccountExpirationDateUTC()
		{
			// Every failure, including one from RepositoryReady, surfaces as
			// AuthorizationException, with logging throttled by the consecutive-error count.
			DateTime expirationDate;

			try
			{
				Utils.RepositoryReady();
                expirationDate = RemoteRepository.GetAccountExpirationDateUTC(CurrentSession.Value);
			}
			catch (Exception e)
			{
				if (Pelridor.Client.Net.HTTP.Client.HttpClientStatistics.ErrorsInARow < 3)
				{
					nlogger.ErrorException("GetAccountInfo", e);
				}
				throw new AuthorizationException();
			}
			return expirationDate;
		}

        /// <summary>
        /// Unlike the UTC variant, this calls neither RepositoryReady nor wraps errors, so remote
        /// exceptions reach the caller unchanged; the value is converted to local time.
        /// </summary>
        public DateTime GetAccountExpirationDate()
        {
            DateTime expirationDate = RemoteRepository.GetAccountExpirationDateUTC(CurrentSession.Value).ToLocalTime();
            return expirationDate;
        }

		/// <summary>
		/// Without a host the statistics query is skipped and only the basic fields are returned.
		/// </summary>
		public AccountInfo GetAccountInfoFull()
		{
			AccountInfo info = GetAccountInfo();

			if (info.Host == null)
			{
				return info;
			}

			AccountStatistics statistics = RemoteRepository.GetAccountStatistics(info.Host, CurrentSession.Value);

			info.AccountCreationDate = statistics.AccountCreationDate;
			info.AccountExpirationDate = statistics.AccountExpirationDate;
			info.FilesCount = statistics.FilesCount;
			info.TaskFailureCount = statistics.TaskFailureCount;
			info.TaskSuccessCount = statistics.TaskSuccessCount;

			return info;
		}

		/// <summary>
		/// A missing local account is reported as AuthorizationException, and any other failure is
		/// converted to one. An AuthorizationException thrown inside, including the missing-account
		/// case, is rethrown as is.
		/// </summary>
		public AccountInfo GetAccountInfo()
		{
			AccountInfo info = new AccountInfo();

			try
			{
				Utils.RepositoryReady();
				info.UserName = CredentialsManager.Instance.Username;
				if (SettingsManager.Instance.GetLocalAccount() != null)
					info.Host = SettingsManager.Instance.GetLocalAccount().Host;
				else
					throw new AuthorizationException();
				info.PasswordHash = CredentialsManager.Instance.PaswordHash;

				Utils.RepositoryReady();
				info.Capacity = RemoteRepository.GetCapacity(Cache.Value, CurrentSession.Value);
				info.UsedSpace = RemoteRepository.GetUsedSpace(Cache.Value, CurrentSession.Value);
				info.LastError = CacheManager.Instance.LastError;
				info.AutoLogin = CredentialsManager.Instance.AutoLogin;

				LicenseType licenseType = RemoteRepository.GetLicenseType(Cache.Value, CurrentSession.Value);
				// Basic and Standard show by their names; every other licence type shows as Advance.
				if (licenseType == LicenseType.Basic)
				{
					info.LicenseType = "Basic";
				}
                else if (licenseType == LicenseType.Standard)
                {
                    info.LicenseType = "Standard";
                }
                else
                {
				    info.LicenseType = "Advance";
                }
			}
			catch (AuthorizationException e)
			{
				if (Pelridor.Client.Net.HTTP.Client.HttpClientStatistics.ErrorsInARow < 3)
				{
					nlogger.ErrorException("GetAccountInfo:AuthorizationException", e);
				}
				throw;
			}
			catch (Exception e)
			{
				if (Pelridor.Client.Net.HTTP.Client.HttpClientStatistics.ErrorsInARow < 3)
				{
					nlogger.ErrorException("GetAccountInfo", e);
				}
				throw new AuthorizationException();
			}
			return info;
		}

		/// <summary>
		/// Unlike autoCreateHost, this always binds the new host to the current machine's hardware
		/// id and does not store it in the local account or session.
		/// </summary>
		public void CreateHost(string hostName)
		{
			Utils.RepositoryReady();
			RemoteRepository.CreateHost(new PhysicalHost(hostName, HardwareId.CurrentMachine), CurrentSession.Value);

		}

		public global::Pelridor.Client.Net.Repository.Host[] GetHostsList()
				{
            Utils.RepositoryReady();
            return RemoteRepository.GetHostsList(CurrentSession.Value, ResponseTimeoutInterface, MaxSendAttemptsInterface);
				}


		public int GetHostsLimit()
		{
			Utils.RepositoryReady();
			return RemoteRepository.GetHostsLimit(CurrentSession.Value);
		}

		/// <summary>
		/// Returns the host name in use, an empty string when the SimpleBackup configuration finds
		/// no matching host, or null on any error. SOHO accounts in Evreria and domain mode
		/// register under the name SYSTEM instead of the machine name.
		/// </summary>
		public string HostSetup()
		{
			try
			{
				string machineName = Environment.MachineName;
				if (BrandParameters.ConfigurationName == "Evreria")
				{
					if (SettingsManager.Instance.GetActiveLocalAccount().UserSettings.IsSoho == true)
					{
						machineName = "SYSTEM";
					}
				}
                if (Utils.GetAuthenticationMode() == AuthenticationMode.Domain)
                {
                    machineName = "SYSTEM";
                }

                LocalAccount account = SettingsManager.Instance.GetLocalAccount();

                Utils.RepositoryReady();
				
                PhysicalHost[] hosts = null;
                try
                {
                    hosts = RemoteRepository.GetPhysicalHostsList(CurrentSession.Value);
                }
                catch (PelridorExecutionException ex)
                {
                    if (ex.SystemResult != null && ex.SystemResult.ErrorType == Pelridor.Common.Diagnostics.ErrorType.SessionExpired)
                    {
                        CurrentSession.Value = null;
                        Utils.RepositoryReady();
                        hosts = RemoteRepository.GetPhysicalHostsList(CurrentSession.Value);
                    }
                }

				if (hosts.Length == 0)
				{

                    

					return autoCreateHost(machineName);
				}

				bool changed = false;
				// A stored host is matched by its own name, not the machine name, so an account
				// keeps its host after the machine is renamed; the user log is written only when
				// the name held in CredentialsManager differs.
				if (account.Host != null)
				{
					foreach (PhysicalHost host in hosts)
					{
                        if (host.HostName.Equals(account.Host.HostName, StringComparison.Ordinal))
						{
                            if (CredentialsManager.Instance.HostName != account.Host.HostName)
							{
								changed = true;
							}
							RemoteRepository.SetSessionProperties(host, CurrentSession.Value);
                            CredentialsManager.Instance.HostName = host.HostName;
							if (changed)
							{
								try
								{
                                    MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(Pelridor.Properties.GlobalResources.USE_HOST, account.Host.HostName), "", "");
								}
								catch (Exception e)
								{
									nlogger.ErrorException(e.Message, e);
								}
							}

                            return host.HostName;
						}
					}
					// Reached when the stored host is no longer on the server, so a host is
					// created under the current machine name instead.
					return autoCreateHost(machineName);
				}


				foreach (PhysicalHost host in hosts)
				{
					if (host.HostName.Equals(machineName, StringComparison.Ordinal))
					{
						if (CredentialsManager.Instance.HostName != machineName)
						{
							changed = true;
						}
						CredentialsManager.Instance.HostName = machineName;
						SettingsManager.Instance.SetLocalAccountHost(host);
						RemoteRepository.SetSessionProperties(host, CurrentSession.Value);
						if (changed)
						{
							try
							{
								if (account != null && account.Host != null && account.Host.HostName != null)
								{
									MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(Pelridor.Properties.GlobalResources.USE_HOST, account.Host.HostName), "", "");
								}
							}
							catch (Exception e)
							{
								nlogger.ErrorException(e.Message, e);
							}
						}
                        return host.HostName;
					}
				}
                // For this configuration the host name in CredentialsManager is cleared rather
                // than a host being created.
                if (BrandParameters.ConfigurationName == "SimpleBackup")
                {
                    CredentialsManager.Instance.HostName = null;
                    MiniLogger.Instance.UserLog(LogEntryType.Info, Pelridor.Properties.GlobalResources.NO_HOST, "", "");

					return "";
                }
                return autoCreateHost(machineName);

			}
			catch (Exception e)
			{
				nlogger.ErrorException(e.Message, e);
				return null;
			}
		}

		/// <summary>
		/// Domain mode and SOHO accounts in Evreria register with the default hardware id so the
		/// host is not bound to this machine. On failure it returns null and leaves the stored host
		/// unchanged.
		/// </summary>
		private string autoCreateHost(string currentHost)
		{
			PhysicalHost newHost;
            // Domain mode takes priority over the configuration check, so in domain mode every
            // host gets the default hardware id.
            if (Utils.GetAuthenticationMode() == AuthenticationMode.Domain)
            {
                newHost = new PhysicalHost(currentHost, HardwareId.DefaultValue);
            }
			else if (BrandParameters.ConfigurationName == "Evreria")
			{
				if (SettingsManager.Instance.GetActiveLocalAccount().UserSettings.IsSoho == true)
				{
					newHost = new PhysicalHost(currentHost, HardwareId.DefaultValue);

				}
				else
				{
					newHost = new PhysicalHost(currentHost, HardwareId.CurrentMachine);
				}
			}
			else
			{
				newHost = new PhysicalHost(currentHost, HardwareId.CurrentMachine);
			}
			// The new host is saved to CredentialsManager, the local account and the session only
			// after creation succeeds.
			try
			{
				RemoteRepository.CreateHost(newHost, CurrentSession.Value);
			}
			catch (Exception e)
			{
				nlogger.ErrorException(e.Message, e);
				return null;
			}

			CredentialsManager.Instance.HostName = currentHost;
			SettingsManager.Instance.SetLocalAccountHost(newHost);
			RemoteRepository.SetSessionProperties(newHost, CurrentSession.Value);

			return currentHost;
		}

		public string GetCurrentHost()
		{
			return CredentialsManager.Instance.HostName;
		}

        /// <summary>
        /// Missing settings or a missing limit mean unlimited. Otherwise the value is multiplied by
        /// 1024 and, for uploads only, divided by CoreUsing when it exceeds 1. For example,
        /// UploadLimit 512 with CoreUsing 4 gives 512 * 1024 / 4 = 131072, while DownloadLimit 512
        /// gives 524288.
        /// </summary>
        public void UpdateTransferLimit()
        {
            UserSettings userSettings = SettingsManager.Instance.GetUserSettings();
            if (userSettings == null)
            {
                RemoteStorage.UploadLimit = BandwidthLimit.Unlimited;
            }
            else
            {
                if (!userSettings.UploadLimit.HasValue)
                {
                    RemoteStorage.UploadLimit = BandwidthLimit.Unlimited;
                }
                else
                {
                    if (userSettings.CoreUsing > 1)
                    {
                        RemoteStorage.UploadLimit = userSettings.UploadLimit.Value * 1024 / userSettings.CoreUsing;
                    }
                    else
                    {
                        RemoteStorage.UploadLimit = userSettings.UploadLimit.Value * 1024;
                    }
                }
            }

            if (userSettings == null)
            {
                RemoteStorage.DownloadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
            }
            else
            {
                if (!userSettings.DownloadLimit.HasValue)
                {
                    RemoteStorage.DownloadLimit = BandwidthLimit.Unlimited;
                }
                else
                {
                    RemoteStorage.DownloadLimit = userSettings.DownloadLimit.Value * 1024;
                }
            }
        }

        /// <summary>
        /// The HTTP proxy is refreshed first. With no brand host list, the address is built from
        /// local settings, where only "http" (case-insensitive) selects HTTP and any other value
        /// selects HTTPS. An empty server returns null, and the port goes through Convert.ToInt32,
        /// so a non-numeric value throws. With a host list, the next entry from RepositoryHosts is
        /// used.
        /// </summary>
        private Uri getUri()
        {
            HttpClient.ProxySettings = Remote.Others.GetHTTPProxy();
            Uri uri;
            if (String.IsNullOrEmpty(BrandServers.RepositoryHosts))
            {
                Protocol protocol;

                if (Pelridor.Client.ClientService.Properties.Settings.Load().Protocol.Equals("http", StringComparison.InvariantCultureIgnoreCase))
                {
                    protocol = Protocol.HTTP;
                }
                else
                {
                    protocol = Protocol.HTTPS;
                }

                if (String.IsNullOrEmpty(Pelridor.Client.ClientService.Properties.Settings.Load().Server))
                {
                    return null;
                }

                uri = Pelridor.Common.GlobalSettings.Services.GetServiceUri(Pelridor.Common.GlobalSettings.ServiceType.RepositoryServerExt, protocol, Pelridor.Client.ClientService.Properties.Settings.Load().Server, Convert.ToInt32(Pelridor.Client.ClientService.Properties.Settings.Load().Port));
            }
            else
            {
                uri = RepositoryHosts.GetNext();
            }

            return uri;
        }
    }
}
