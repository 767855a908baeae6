using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.General;
using Pelridor.Common.Security;
using Pelridor.Common.Win32;
using System;

namespace Pelridor.Client.Net
{
    /// <summary>
    /// Manages authentication and session release.
    /// </summary>
    public static class AuthenticationManager
    {
        private static readonly int osVersionMajor;
        private static readonly int osVersionMinor;
        private static readonly string osVersionName;
        private static int defaultResponseTimeout;
        private static int defaultMaxSendAttempts;
        static AuthenticationManager()
        {
            osVersionMajor = Environment.OSVersion.Version.Major;
            osVersionMinor = Environment.OSVersion.Version.Minor;
            osVersionName = OSVersion.GetCurrentVersionString();
            defaultResponseTimeout = Constants.ResponseTimeout;
            defaultMaxSendAttempts = Constants.MaxSendAttempts;
        }
        /// <exception cref="PelridorExecutionException">Pelridor exception.</exception>
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        /// <exception cref="System.Net.WebException">A Web exception occurred.</exception>
        /// <summary>
        /// Gets a new session with the response timeout and maximum send attempts values set for the session.
        /// </summary>
        /// <param name="repositoryServerAddress">Address of Pelridor Client repository server.</param>
        /// <param name="userName">User name for authentication.</param>
        /// <param name="password">Password for authentication.</param>
        /// <param name="clientVersion">Version of the client application.</param>
        /// <param name="responseTimeout">Maximum time that each API operation must complete within to be successful.</param>
        /// <param name="maxSendAttempts">Maximum number of attempts to reach the repository server.</param>
        /// <param name="authenticationResult">Result of authentication.</param>
        public static Session Authenticate(Uri repositoryServerAddress, string userName, Password password, string clientVersion, int responseTimeout, int maxSendAttempts, ref AuthenticationResult authenticationResult)
        {
            return FunctionAuthenticate.Execute(repositoryServerAddress, userName, password, null, null, null, BrandParameters.BrandName, RemoteRepository.Version, clientVersion, osVersionMajor, osVersionMinor, osVersionName, false, responseTimeout, maxSendAttempts, out authenticationResult);
        }
        public static Session Authenticate(Uri repositoryServerAddress, string userName, string plainTextPassword, string clientVersion, int responseTimeout, int maxSendAttempts, ref AuthenticationResult authenticationResult)
        {
            return FunctionAuthenticate.Execute(repositoryServerAddress, userName, null, null, plainTextPassword, null, BrandParameters.BrandName, RemoteRepository.Version, clientVersion, osVersionMajor, osVersionMinor, osVersionName, false, responseTimeout, maxSendAttempts, out authenticationResult);
        }
        /// <summary>
        /// Gets a new session with default maximum response time and maximum send attempts values.
        /// </summary>
        /// <param name="repositoryServerAddress">Address of Pelridor Client repository server.</param>
        /// <param name="userName">User name for authentication.</param>
        /// <param name="password">Password for authentication.</param>
        /// <param name="clientVersion">Version of the client application.</param>
        /// <param name="authenticationResult">Result of authentication.</param>
        public static Session Authenticate(Uri repositoryServerAddress, string userName, Password password, string clientVersion, out AuthenticationResult authenticationResult)
        {
            return FunctionAuthenticate.Execute(repositoryServerAddress, userName, password, null, null, null, BrandParameters.BrandName, RemoteRepository.Version, clientVersion, osVersionMajor, osVersionMinor, osVersionName, false, defaultResponseTimeout, defaultMaxSendAttempts, out authenticationResult);
        }
        /// <summary>
        /// Gets a new session with default maximum response time and maximum send attempts values.
        /// </summary>
        /// <param name="repositoryServerAddress">Address of Pelridor Client repository server.</param>
        /// <param name="userName">User name for authentication.</param>
        /// <param name="apiKey">API key for authentication.</param>
        /// <param name="clientVersion">Version of the client application.</param>
        /// <param name="authenticationResult">Result of authentication.</param>
        public static Session Authenticate(Uri repositoryServerAddress, string userName, ApiKey apiKey, string clientVersion, out AuthenticationResult authenticationResult)
        {
            return FunctionAuthenticate.Execute(repositoryServerAddress, userName, null, apiKey, null, null, BrandParameters.BrandName, RemoteRepository.Version, clientVersion, osVersionMajor, osVersionMinor, osVersionName, false, defaultResponseTimeout, defaultMaxSendAttempts, out authenticationResult);
        }
        /// <summary>
        /// Administrator sign-in for a host of the given licence type; the server decides what the licence allows.
        /// </summary>
        public static Session Authenticate(Uri repositoryServerAddress, string userName, AdministratorCredentials administratorCredentials, LicenseType licenseType, string clientVersion, int responseTimeout, int maxSendAttempts, out AuthenticationResult authenticationResult)
        {
            return Authenticate(repositoryServerAddress, userName, administratorCredentials, clientVersion, responseTimeout, maxSendAttempts, out authenticationResult);
        }
        public static Session Authenticate(Uri repositoryServerAddress, string userName, AdministratorCredentials administratorCredentials, string clientVersion, int responseTimeout, int maxSendAttempts, out AuthenticationResult authenticationResult)
        {
            return FunctionAuthenticate.Execute(repositoryServerAddress, userName, null, null, null, administratorCredentials, BrandParameters.BrandName, RemoteRepository.Version, clientVersion, osVersionMajor, osVersionMinor, osVersionName, false, responseTimeout, maxSendAttempts, out authenticationResult);
        }
        /// <exception cref="Pelridor.Client.Net.HTTP.Client.HttpClientException">Invalid server response.</exception>
        /// <exception cref="System.Net.WebException">A Web exception occurred.</exception>
        /// <summary>
        /// Closes the active session in the repository server.
        /// </summary>
        /// <param name="session">Session to close.</param>
        public static void CloseSession(Session session)
        {
            FunctionCloseSession.Execute(session, defaultResponseTimeout, defaultMaxSendAttempts);
        }
        /// <summary>
        /// Gets the maximum time that each API operation must complete in. 
        /// </summary>
        public static int ResponseTimeout
        {
            get { return defaultResponseTimeout; }
            set
            {
                if (0 < value)
                    defaultResponseTimeout = value;
                else
                    throw Exceptions.GetParameterResponseTimeoutOutOfRange();
            }
        }
        /// <summary>
        /// Gets default maximum response timeout hard coded in client instance.
        /// </summary>
        public static int DefaultResponseTimeout { get { return Constants.ResponseTimeout; } }
        /// <summary>
        /// Gets the maximum number of attempts that are made to send an API request to the repository server.
        /// </summary>
        public static int MaxSendAttempts
        {
            get { return defaultMaxSendAttempts; }
            set
            {
                defaultMaxSendAttempts = value;
            }
        }
        /// <summary>
        /// Gets default maximum number of attempts that are made to send an API request to the repository server hard coded in client instance.
        /// </summary>
        public static int DefaultMaxSendAttempts { get { return Constants.MaxSendAttempts; } }
    }
}
