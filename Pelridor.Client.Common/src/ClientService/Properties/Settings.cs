/*
 * Stores the service's server address and display language as a JSON file, srv.cnf, in the user
 * profile directory. Load never returns null. When the file is missing or unreadable it builds
 * defaults, taking the server from the current session in directory mode and otherwise leaving
 * every field empty. Save writes the whole object back, logging rather than throwing on failure.
 */
using System;
using Pelridor.Client.Common;
using System.IO;
using Pelridor.Common.GlobalSettings;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Client.ClientService.Properties
{
    [DataContract]
    internal class Settings
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private static string getPath()
        {
            return Path.Combine(CommonUtils.UserProfilePath, "srv.cnf");
        }

        /// <summary>
        /// Every member is optional, so a file that lacks some of them still loads, with those
        /// properties left null.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        public string Server { get; set; }
        [DataMember(Order = 1, IsRequired = false)]
        public string Protocol { get; set; }
        [DataMember(Order = 2, IsRequired = false)]
        public string Port { get; set; }
        [DataMember(Order = 3, IsRequired = false)]
        public string CultureName { get; set; }

        public static Settings Load()
        {
            Settings settings = null;

            try
            {
                if (File.Exists(getPath()))
                {
                    settings = JsonSerializer.Deserialize(File.ReadAllBytes(getPath()), typeof(Settings)) as Settings;
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("Settings.Load()", ex);
            }
            finally
            {
                if (settings == null)
                {
                    // In directory mode with a live session, the defaults mirror the session's
                    // repository address. For example, scheme https with port 443 gives Protocol
                    // "https" and Port "443". CultureName stays empty, so the default culture is
                    // used.
                    if (CurrentSession.Value != null && Utils.GetAuthenticationMode() == AuthenticationMode.ActiveDirectory)
                    {
                        settings = new Settings
                        {
                            CultureName = "",
                            Port = Convert.ToString(CurrentSession.Value.RepositoryServerAddress.Port),
                            Protocol = CurrentSession.Value.RepositoryServerAddress.Scheme,
                            Server = CurrentSession.Value.RepositoryServerAddress.Host
                        };
                    }
                    else
                    {
                        settings = new Settings { CultureName = "", Port = "", Protocol = "", Server = "" };
                    }
                }
            }

            return settings;
        }

        public void Save()
        {
            try
            {
                File.WriteAllBytes(getPath(), JsonSerializer.Serialize(this, this.GetType()));
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("Settings.Load()", ex);
            }
        }
    }
}
