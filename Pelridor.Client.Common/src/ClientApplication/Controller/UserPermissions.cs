using Pelridor.Common.Functionality.Description;
using Pelridor.Client.Common.Remote.Entities;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controller
{
    internal static class UserPermissions
    {
        public static bool ProjectManagement { get; private set; }
        public static bool RestoreManagement { get; private set; }
        public static bool EncKeyManagement { get; private set; }
        public static bool PerformanceManagement { get; private set; }

        public static void SetUserPermissions(Role[] roles)
        {
            reset();
            if (roles == null) return;

            foreach (var role in roles)
            {
                switch (role.Id)
                {
                    case (int)UserRoles.ProjectManagement:
                        ProjectManagement = true;
                        break;
                    case (int)UserRoles.RestoreManagement:
                        RestoreManagement = true;
                        break;
                    case (int)UserRoles.EncryptionManagement:
                        EncKeyManagement = true;
                        break;
                    case (int)UserRoles.PerformanceManagement:
                        PerformanceManagement = true;
                        break;
                }
            }
        }

        private static void reset()
        {
            ProjectManagement = false;
            RestoreManagement = false;
            EncKeyManagement = false;
            PerformanceManagement = false;
        }
    }
}
