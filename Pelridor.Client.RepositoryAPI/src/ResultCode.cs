/*
 * Lists request outcomes: zero for success, positive values for specific failures, and negative
 * values for a generic error or an unknown outcome.
 */
namespace Pelridor.Client.RepositoryAPI {
    public enum ResultCode {
        Success = 0,
        InvalidUserNameOrPassword = 1,
        ProductKeyNotActive = 2,
        AccountNotActive = 3,
        AccountDisabledOrDeleted = 4,
        NetworkError = 5,
        EncryptionSettingsNotDefined = 6,
        Error = -1,
        Unknown = -2
    }
}
