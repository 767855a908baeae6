using System;
using System.Linq;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Common;
using NLog;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Shared holder for the current user's roles as returned by the server.
    /// </summary>
    class PermissionsManager
    {
        private static readonly NLog.Logger nLogger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly PermissionsManager instance = new PermissionsManager();
        public static PermissionsManager Instance { get { return instance; } }


        /// <summary>
        /// Stays null until the first successful fetch, and keeps the last good value if a later
        /// fetch fails.
        /// </summary>
        public Pelridor.Common.Functionality.Description.Role[] UserRoles { get; private set; }

        public void GetUserPermissions()
        {
            try
            {
                // The session is read at call time, so a call made before login fails here and is
                // only logged.
                UserRoles = RemoteRepository.GetUserPermissions(CurrentSession.Value).ToArray();
            }
            catch (Exception ex)
            {
                nLogger.ErrorException("PermissionsManager.GetUserPermissions", ex);
            }
    }
}
}
