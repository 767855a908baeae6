/*
 * Builds a plain-text diagnostics report for the client. The static Create factory passes the
 * caller's state to a private constructor, which turns each value into display text up front and
 * stores it in private fields. The getAsString override then merges those fields with values it
 * reads itself into the localized multi-line template. The values it reads are the brand
 * configuration name, repository version and hosts, OS version, machine name and hardware id.
 */
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Win32;
using Pelridor.Properties;

namespace Pelridor.Client.Common
{

    /// <summary>
    /// Diagnostics report holding the client's service, update, session and user state as
    /// preformatted strings.
    /// </summary>
    public class ClientDiagnosticsInfo : DiagnosticsInfo
    {
        /// <summary>
        /// The bool argument is widened to bool? here. Through this factory, the service flag
        /// always has a value and shows "Yes" or "No", never "N/A"; only the update flag can be
        /// "N/A". Returning the base type keeps callers independent of this subclass.
        /// </summary>
        public static DiagnosticsInfo Create(string errorDescription, bool isWindowsServiceAvailable, bool? isUpdateAvailable, SessionInfo sessionInfo, string userEmail)
        {
            return new ClientDiagnosticsInfo(errorDescription, isWindowsServiceAvailable, isUpdateAvailable, sessionInfo, userEmail);
        }

        /// <summary>
        /// Each field holds finished display text, written once by the constructor; getAsString
        /// does not reformat it.
        /// </summary>
        private string windowsServiceAvailable;
        private string updateAvailable;
        private string userName;
        private string userEmail;
        private string sessionUID;
        private string repositoryAddress;
        private string infrastuctureSerialNumber;

        private ClientDiagnosticsInfo()
            : base()
        {
        }

        /// <summary>
        /// Nullable flags render as "Yes", "No" or "N/A". A missing session or an empty email also
        /// becomes "N/A", so the format never gets null fields.
        /// </summary>
        private ClientDiagnosticsInfo(string errorDescription, bool? isWindowsServiceAvailable, bool? isUpdateAvailable, SessionInfo sessionInfo, string userEmail)
            : base(errorDescription)
        {
            if (sessionInfo != null)
            {
                // UserName and InfrastuctureSerialNumber are copied as they are. If the session
                // holds null there, string.Format prints an empty string for them, not "N/A".
                this.userName = sessionInfo.UserName;
                this.sessionUID = sessionInfo.SessionUID.ToString();
                // Throws if sessionInfo is present but RepositoryServerAddress is null.
                this.repositoryAddress = sessionInfo.RepositoryServerAddress.ToString();
                this.infrastuctureSerialNumber = sessionInfo.InfrastuctureSerialNumber;
            }
            else
            {
                this.userName = "N/A";
                this.sessionUID = "N/A";
                this.repositoryAddress = "N/A";
                this.infrastuctureSerialNumber = "N/A";
            }

            if (isWindowsServiceAvailable.HasValue)
            {
                if (isWindowsServiceAvailable.Value)
                {
                    this.windowsServiceAvailable = "Yes";
                }
                else
                {
                    this.windowsServiceAvailable = "No";
                }
            }
            else
            {
                this.windowsServiceAvailable = "N/A";
            }

            if (isUpdateAvailable.HasValue)
            {
                if (isUpdateAvailable.Value)
                {
                    this.updateAvailable = "Yes";
                }
                else
                {
                    this.updateAvailable = "No";
                }
            }
            else
            {
                this.updateAvailable = "N/A";
            }

            // IsNullOrEmpty treats "" like null, but a whitespace-only email is kept and printed
            // as it is.
            if (string.IsNullOrEmpty(userEmail))
            {
                this.userEmail = "N/A";
            }
            else
            {
                this.userEmail = userEmail;
            }
        }


        /// <summary>
        /// Argument order must match the placeholders {0}..{12} in ClientDiagnosticsInfoFormat.
        /// </summary>
        protected override string getAsString()
        {
            // Thirteen arguments fill the template. Version, hosts, OS version, machine name and
            // hardware id are read each time this runs, not captured by the constructor, so a
            // later call can show different values.
            return string.Format(MultilineStrings.ClientDiagnosticsInfoFormat,
                BrandParameters.ConfigurationName,
                RemoteRepository.Version,
                windowsServiceAvailable,
                updateAvailable,
                userName,
                userEmail,
                sessionUID,
                repositoryAddress,
                BrandServers.RepositoryHosts,
                OSVersion.GetCurrentVersionString(),
                System.Environment.MachineName,
                HardwareId.CurrentMachine.Value,
                infrastuctureSerialNumber);
        }



    }

}
