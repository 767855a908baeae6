using System;
using System.Management.Automation;
using System.Windows.Forms;

using NLog;

using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Parses server commands separated by ';', each with ','-separated arguments, e.g.
    /// "UPLOADLIMIT,512;STOPPROJECT".
    /// </summary>
    public static class RemoteCommand
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        public static bool Execute(string remoteCommands)
        {
            nlogger.Info("RemoteCommand:" + remoteCommands);
            string[] commands = remoteCommands.Split(';');
            bool success = true;
            foreach (string command in commands)
            {
                string[] remoteParams = command.Split(',');

                // Split always returns at least one element, so this branch does not trigger; an
                // empty command falls to the unknown branch instead.
                if (remoteParams.Length == 0)
                {
                    return false;
                }

                if (remoteParams[0] == "STOPPROJECT")
                {
                    StopProject(remoteParams);
                }
                else if (remoteParams[0] == "UPLOADLIMIT")
                {
                    UploadLimit(remoteParams);
                }
                else if (remoteParams[0] == "DOWNLOADLIMIT")
                {
                    DownloadLimit(remoteParams);
                }
                else if (remoteParams[0] == "CORELIMIT")
                {
                    CoreLimit(remoteParams);
                }
                else if (remoteParams[0] == "SENDREPORT")
                {
                    Utils.SendReport("Sent by service.", null);
                }
                else if (remoteParams[0] == "LOWPRIORITY")
                {
                    LowPriority(remoteParams);
                }
                else if (remoteParams[0] == "CONNECT")
                {
                    WebSocketConnect(remoteParams);
                }
                else if (remoteParams[0] == "DISKUSAGELIMIT")
                {
                    DiskUsageLimit(remoteParams);
                }
                else if (remoteParams[0] == "USERPERMISSIONS")
                {
                    getUserPermissions();
                }
                else
                {
                    // Unknown commands do not stop later ones from running; they only make the
                    // overall result false.
                    success = false;
                }
            }
            return success;
        }

        public static void StopProject(string[] remoteCommand)
        {
            BackupManager.Instance.BackupStop();
        }

        public static void WebSocketConnect(string[] remoteCommand)
        {
            string hostName, port, managementPort;

            SettingsManager.Instance.GetServer(out hostName, out port, out managementPort);
            LocalAccount account = SettingsManager.Instance.GetLocalAccount();

            string url;
            // A cloud WebSocket URL from the session takes priority over one built from the stored
            // server settings.
            if (string.IsNullOrEmpty(CurrentSession.Value.WebSocketsURLForCloud))
                url = new Pelridor.Common.Net.ManagementURL(hostName, port, int.Parse(managementPort), Pelridor.Common.GlobalSettings.ServiceType.Backup).GenerateWebSocketURL();//default is ServiceType.Backup
            else
                url = CurrentSession.Value.WebSocketsURLForCloud;

            // In Windows authentication mode the client identifies as "SYSTEM"; otherwise it uses
            // the machine name.
            if (Utils.GetAuthenticationMode() == Pelridor.Common.Net.AuthenticationMode.Windows)
            {
                Remote.WebSocket.Instance.Connect(url, "SYSTEM", account.UserName);
            }
            else
            {
                Remote.WebSocket.Instance.Connect(url, System.Environment.MachineName, account.UserName);
            }
        }
                
        public static void UploadLimit(string[] remoteCommand)
        {
            LocalAccount account = SettingsManager.Instance.GetLocalAccount();
            
            int uploadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
            if (remoteCommand.Length > 1)
            {
                if (!String.IsNullOrEmpty(remoteCommand[1]))
                {
                    // A value that does not parse leaves 0 (Unlimited), because TryParse
                    // overwrites its out argument. An empty value clears the limit to null, and no
                    // argument leaves the setting unchanged.
                    Int32.TryParse(remoteCommand[1], out uploadLimit);
                    account.UserSettings.UploadLimit = uploadLimit;
                }
                else
                {
                    account.UserSettings.UploadLimit = null;
                }
            }
            SettingsManager.Instance.UpdateAppSettings(account.UserSettings);

            AccountManager.Instance.UpdateTransferLimit();
        }

        public static void DownloadLimit(string[] remoteCommand)
        {
            LocalAccount account = SettingsManager.Instance.GetLocalAccount();

            int downloadLimit = Pelridor.Common.Net.BandwidthLimit.Unlimited;
            if (remoteCommand.Length > 1)
            {
                if (!String.IsNullOrEmpty(remoteCommand[1]))
                {
                    Int32.TryParse(remoteCommand[1], out downloadLimit);
                    account.UserSettings.DownloadLimit = downloadLimit;
                }
                else
                {
                    account.UserSettings.DownloadLimit = null;
                }
            }
            SettingsManager.Instance.UpdateAppSettings(account.UserSettings);

            AccountManager.Instance.UpdateTransferLimit();
        }

        public static void LowPriority(string[] remoteCommand)
        {
            LocalAccount account = SettingsManager.Instance.GetLocalAccount();
            if (remoteCommand.Length > 1)
            {
                // Only "0" restores normal priority; any other value means below normal.
                if (remoteCommand[1] == "0")
                {
                    account.UserSettings.ThreadPriority = (int)(System.Threading.ThreadPriority.Normal);
                }
                else
                {
                    account.UserSettings.ThreadPriority = (int)(System.Threading.ThreadPriority.BelowNormal);
                }
            }
            SettingsManager.Instance.UpdateAppSettings(account.UserSettings);
        }
        public static void CoreLimit(string[] remoteCommand)
        {
            LocalAccount account = SettingsManager.Instance.GetLocalAccount();

            int coreUsing = 1;
            if (remoteCommand.Length > 1)
            {
                // A missing argument uses 1; an argument that does not parse gives 0.
                Int32.TryParse(remoteCommand[1], out coreUsing);
            }
            account.UserSettings.CoreUsing = coreUsing;

            SettingsManager.Instance.UpdateAppSettings(account.UserSettings);
        }

        public static void DiskUsageLimit(string[] remoteCommand)
        {
            LocalAccount account = SettingsManager.Instance.GetLocalAccount();

            // Anything other than "true", including a missing argument, turns the disk usage limit
            // off.
            bool newUsage = false;
            if (remoteCommand.Length > 1)
            {
                if (remoteCommand[1] == "true")
                {
                    newUsage = true;
                }
                else if (remoteCommand[1] == "false")
                {
                    newUsage = false;
                }
            }
            account.UserSettings.ShouldLimitDiskUsage = newUsage;

            SettingsManager.Instance.UpdateAppSettings(account.UserSettings);
        }

        /// <summary>
        /// GetUserPermissions already logs its own errors; this catch only covers failures outside
        /// that call.
        /// </summary>
        private static void getUserPermissions()
        {
            try
            {
                PermissionsManager.Instance.GetUserPermissions();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("RemoteCommand.getUserPermissions.PermissionsManager.Instance.GetUserPermissions()", ex);
            }
        }
    }
}
