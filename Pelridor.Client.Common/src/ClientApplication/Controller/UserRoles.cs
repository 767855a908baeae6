namespace Pelridor.Client.Common.Remote.Entities
{
    /// <summary>
    /// Ids of the server's user roles (Role.Id) that UserPermissions turns into what the GUI lets
    /// the user do.
    /// </summary>
    public enum UserRoles
    {
        ProjectManagement = 1,
        RestoreManagement,
        EncryptionManagement,
        PerformanceManagement
    }
}
