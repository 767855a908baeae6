/*
 * Possible login outcomes, with Success as 0 and the others numbered upward in order.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum LoginResult
    {
        Success = 0,
        InvalidUserNameOrPassword,
        ProductKeyNotActive,
        AccountNotActive,
        AccountDisabledOrDeleted,
        VersionSystemNoSupported,
        AuthorizationInProgress,
        Error
    }
}
