/*
 * Holds service helpers used at start-up and by the sign-in and support paths.
 * ProcessCommandLineParameters writes the process id to a pid file when one is requested.
 * RepositoryReady signs in with stored credentials when no session exists and turns failures into
 * service exceptions. The directory helpers decide whether domain sign-in applies, from a marker
 * file and membership of the standard or advanced group. They also pick the license type, load
 * server connection settings and authenticate against the repository manager. SendReport packages
 * local logs, posts a diagnostic report and reports success as a boolean.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceProcess;
using System.Text;
using Pelridor.Common;
using Pelridor.Common.Input;
using Pelridor.Client.Common;
using System.Security.Cryptography;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientService.Managers;
using System.Management;
using System.Runtime.InteropServices;
using Mono.Unix.Native;
using System.DirectoryServices.AccountManagement;
using Pelridor.Common.Net;
using System.Reflection;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Integration.AD;
using Pelridor.Common.Runtime;
using NLog;

namespace Pelridor.Client.ClientService
{
    static internal class Utils
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public static void ProcessCommandLineParameters(string[] args)
        {
            try
            {
                // Only a PelridorArgumentException is swallowed. The error thrown when the pid file
                // already exists passes out to the caller.
                CommandLineParser cmdParser = new CommandLineParser(args);
                string pidFilePath = cmdParser.GetValue("pidfile");
                if (pidFilePath != null)
                {
                    storePid(pidFilePath);
                }
            }
            catch (PelridorArgumentException)
            { }
        }

        private static void storePid(string path)
        {
            // Refuses to overwrite: an existing file causes ConfigurationErrorsException. A new
            // file holds the decimal process id, for example 4312.
            if (!File.Exists(path))
            {
                File.WriteAllText(path, System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            }
            else
            {
                throw new ConfigurationErrorsException("Pid file alredy exist");
            }
        }

        /// <summary>
        /// Hashes the ASCII bytes of the value, so characters outside ASCII become '?' before
        /// hashing. Returns the 16-byte MD5 digest as 32 uppercase hex digits, two per byte; for
        /// example, byte 10 becomes "0A".
        /// </summary>
        public static string ComputeMD5Hash(string value)
        {
            byte[] data = Encoding.ASCII.GetBytes(value);
            data = new MD5CryptoServiceProvider().ComputeHash(data);

            StringBuilder hash = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                hash.Append(data[i].ToString("X2"));
            }
            return hash.ToString();
        }

        public static void RepositoryReady()
        {
            // Does nothing when a session already exists. Otherwise both the stored user name and
            // the password hash are required before a sign-in is tried.
            if (CurrentSession.Value == null)
            {
                if (CredentialsManager.Instance.Username == null || CredentialsManager.Instance.PaswordHash == null)
                {
                    throw new AuthorizationException();
                }

                LoginResult result;
                try
                {
                    result = AccountManager.Instance.Authorization(CredentialsManager.Instance.Username,
                        CredentialsManager.Instance.PaswordHash, CredentialsManager.Instance.AutoLogin, false);
                }
                catch (PelridorClientNetException)
                {
                    // Network failures are reported as being unable to reach the server rather
                    // than as an authorization problem.
                    throw new UnableToConnectPelridorServer();
                }

                // AuthorizationInProgress counts as ready, as does OK. Any other result is thrown
                // with its enum name as the message.
                if (result != LoginResult.Success && result != LoginResult.AuthorizationInProgress)
                {
                    throw new AuthorizationException(result.ToString());
                }
            }
        }

        public static bool SendReport(string errorDescription, string userEmail)
        {
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The log package is built in memory and sent as the report attachment. If it
                    // cannot be built, the exception thrown below is caught at the end and the
                    // method returns false.
                    if(Backuplogs.CreatePackage(memoryStream))
                    {
                        bool? isUpdateAvailable = null;
                        SessionInfo sessionInfo = null;

                        // The update flag and the session details are optional extras. Each stays
                        // null if it cannot be read, and the report is still sent.
                        try
                        {
                            isUpdateAvailable = UpdateManager.Instance.IsUpdateAvailable;

                            if (CurrentSession.Value != null)
                                sessionInfo = new SessionInfo
                                {
                                    RepositoryServerAddress = CurrentSession.Value.RepositoryServerAddress,
                                    SessionUID = CurrentSession.Value.SessionUID,
                                    UserName = CurrentSession.Value.UserName,
                                    InfrastuctureSerialNumber = CurrentSession.Value.InfrastuctureSerialNumber
                                };
                        }
                        catch
                        {
                            // Ignore secondary errors (UpdateManager.Instance.IsUpdateAvailable, CurrentSession.Value)
                        }

                        if (!Pelridor.Common.Diagnostics.ErrorReporting.SendReport(Client.Common.ClientDiagnosticsInfo.Create(errorDescription, true, isUpdateAvailable, sessionInfo, userEmail), Backuplogs.AttachmentName, memoryStream, Client.GlobalSettings.BrandUrls.ErrorReporting))
                        {
                            throw new PelridorException("Unable to send error report.");
                        }
                    }
                    else
                    {
                        throw new PelridorException("Unable to create backuplogs package.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here, including the two exceptions thrown above: it is logged
                // and false is returned instead of an exception.
                nlogger.ErrorException(ex.Message, ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up the group in the current domain and asks whether the account the code runs as
        /// belongs to it. An unknown group gives false. Errors such as no reachable domain are
        /// thrown to the caller.
        /// </summary>
        private static bool isGroupMember(string groupName)
        {
            bool result = false;

            using (PrincipalContext qc = new PrincipalContext(ContextType.Domain))
            {
                using (GroupPrincipal group = GroupPrincipal.FindByIdentity(qc, groupName))
                if (group != null)
                {
                    using (UserPrincipal user = UserPrincipal.Current)
                    {
                        result = user.IsMemberOf(group);
                    }
                }
            }

            return result;
        }

        public static AuthenticationMode GetAuthenticationMode()
        {
            AuthenticationMode authenticationMode = AuthenticationMode.Standard;

            try
            {
                // The presence of the marker file in the execution directory switches to directory
                // mode. If the check itself fails, Standard is kept.
                if (File.Exists(Path.Combine(CurrentProcess.GetExecutionDirectory(), "ActiveDirectoryMarker")))
                    authenticationMode = AuthenticationMode.ActiveDirectory;
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("GetAuthenticationMode", ex);
            }

            return authenticationMode;
        }

        public static bool IsGroupMember()
        {
            // Checks the standard group first and skips the advanced lookup when that already
            // matches.
            return isGroupMember(ADManager.StandardGroupName) || isGroupMember(ADManager.AdvancedGroupName);
        }

        public static bool UseDomainAuthentication()
        {
            bool active = false;

            // Returns true only when the marker file is present, a domain name is reported and the
            // user is in one of the two groups. Every other outcome, including a directory error,
            // is logged and gives false.
            if (GetAuthenticationMode() == AuthenticationMode.ActiveDirectory)
            {
                try
                {
                    if(!string.IsNullOrEmpty(Environment.UserDomainName))
                    {
                        active = IsGroupMember();

                        if (!active)
                        {
                            nlogger.Error("In domain environment user must be a member of: '{0}' or '{1}' groups.", ADManager.StandardGroupName, ADManager.AdvancedGroupName);
                        }
                    }
                    else
                    {
                        nlogger.Error("Domain environment not detected.");
                    }
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("UseDomainAuthentication", ex);
                }
            }

            return active;
        }
        public static LicenseType GetLicenseType()
        {
            // Standard-group members get Standard and everyone else gets Advanced, including users
            // in neither group. A user in both groups counts as Standard. Directory errors are not
            // caught here.
            if (isGroupMember(ADManager.StandardGroupName))
                return LicenseType.Standard;
            else
                return LicenseType.Advanced;
        }

        public static ServerConnectionSettings GetServerConnectionSettings()
        {
            // Returns null when loading fails, so callers must check the result before passing it
            // to AuthenticateInDomain.
            ServerConnectionSettings serverConnectionSettings = null;

            try
            {
                nlogger.Info("Loading server connection settings, group name: {0}", ADManager.DefaultGroupName);
                serverConnectionSettings = ADManager.LoadSettings(ADManager.DefaultGroupName);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("GetServerConnectionSettings", ex);
            }

            return serverConnectionSettings;
        }

        public static Session AuthenticateInDomain(ServerConnectionSettings serverConnectionSettings, LicenseType licenseType, out AuthenticationResult authenticationResult)
        {
            // The endpoint is the configured protocol, server and port joined with the relative
            // path of the repository manager service. The Windows user name is sent along with the
            // administrator credentials taken from the settings.
            UriBuilder uriBuilder = new UriBuilder(serverConnectionSettings.Protocol, serverConnectionSettings.Server, serverConnectionSettings.Port, Pelridor.Common.GlobalSettings.Services.GetRelativeUri(Pelridor.Common.GlobalSettings.ServiceType.RepositoryManager));
            AdministratorCredentials credentials = new AdministratorCredentials
            {
                UserName = serverConnectionSettings.UserName,
                PlainTextPassword = serverConnectionSettings.Password
            };

            return AuthenticationManager.Authenticate(uriBuilder.Uri, Environment.UserName, credentials, licenseType, Assembly.GetExecutingAssembly().GetName().Version.ToString(), 10000, 1, out authenticationResult);
        }
    }
}
